/*
 * Models a motion control effect that holds one optional envelope node. The Envelope property
 * resolves or sets the private reference field, and the nested view hands out the reference object
 * itself. EnumerateReferences lists the envelope by name after the base entries, and
 * DeepCloneFields copies it once the base fields are copied.
 */
using GBX.NET.Engines.Function;
using GBX.NET.Interfaces.Control;

namespace GBX.NET.Engines.Control;

/// <summary>
/// GameBox class <c>CControlEffectMotion</c> (0x07011000).
/// </summary>
public partial class CControlEffectMotion : CControlEffect, IClass,
    IControlEffectMotion
{
    /// <summary>
    /// Null until something is assigned; the Envelope getter then returns null without calling
    /// Resolve.
    /// </summary>
    private NodeRef<CFuncEnvelope>? envelopeRef;

    public static uint Id => 0x07011000;

    internal override uint GetId() => Id;

    public CFuncEnvelope? Envelope
    {
        get => envelopeRef?.Resolve();
        set => NodeRef.SetEmbedded(ref envelopeRef, value);
    }

    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CControlEffectMotion owner;

        internal NodeRefView(CControlEffectMotion owner) => this.owner = owner;

        public NodeRef<CFuncEnvelope> Envelope => NodeRef.GetOrCreate(ref owner.envelopeRef);
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        // Yielded after every base entry; GetOrCreate receives the field by reference and so may
        // store into it.
        yield return new("Envelope", NodeRef.GetOrCreate(ref envelopeRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        ((CControlEffectMotion)clone).envelopeRef = context.Clone(envelopeRef);
    }
}
