/*
 * Holds a CFuncKeysSkel and a CFuncSkelValues reference in nullable NodeRef fields, read and set
 * through typed properties and exposed through the References view, EnumerateReferences and
 * DeepCloneFields. The first members interface is generic over IFuncKeysSkel only; the per-game
 * skeleton interfaces are listed separately, for seven games.
 */
using GBX.NET.Engines.Function;
using GBX.NET.Interfaces.Function;
using GBX.NET.Interfaces.Motion;

namespace GBX.NET.Engines.Motion;

/// <summary>
/// GameBox class <c>CMotionSkel</c> (0x08037000).
/// </summary>
/// <remarks>
/// No chunk of this class is known, so its members are set only through code: they are neither
/// read from nor written to a file.
/// </remarks>
public partial class CMotionSkel : CMwNod, IClass,
    IMotionSkel,
    IMotionSkelMembers1<IFuncKeysSkel>,
    IMotionSkelTM10,
    IMotionSkelTMPU,
    IMotionSkelTMSX,
    IMotionSkelTMNESWC,
    IMotionSkelTMU,
    IMotionSkelVSK5,
    IMotionSkelTMF
{
    private NodeRef<CFuncKeysSkel>? keysSkelRef;
    private NodeRef<CFuncSkelValues>? skelValuesRef;

    public static uint Id => 0x08037000;

    internal override uint GetId() => Id;

    public CFuncKeysSkel? KeysSkel
    {
        get => keysSkelRef?.Resolve();
        set => NodeRef.SetEmbedded(ref keysSkelRef, value);
    }

    /// <summary>
    /// Like KeysSkel, yields null until the field holds a reference.
    /// </summary>
    public CFuncSkelValues? SkelValues
    {
        get => skelValuesRef?.Resolve();
        set => NodeRef.SetEmbedded(ref skelValuesRef, value);
    }

    public NodeRefView References => new(this);

    /// <summary>
    /// View properties pass the owner's fields by ref, so they act on this node.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CMotionSkel owner;

        internal NodeRefView(CMotionSkel owner) => this.owner = owner;

        public NodeRef<CFuncKeysSkel> KeysSkel => NodeRef.GetOrCreate(ref owner.keysSkelRef);
        public NodeRef<CFuncSkelValues> SkelValues => NodeRef.GetOrCreate(ref owner.skelValuesRef);
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        // Pairs come in field order, KeysSkel then SkelValues, after the base ones; GetOrCreate
        // can fill either field.
        yield return new("KeysSkel", NodeRef.GetOrCreate(ref keysSkelRef));
        yield return new("SkelValues", NodeRef.GetOrCreate(ref skelValuesRef));
    }

    /// <summary>
    /// Copies the base fields before casting and cloning the two references through the shared
    /// context.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        var c = (CMotionSkel)clone;
        c.keysSkelRef = context.Clone(keysSkelRef);
        c.skelValuesRef = context.Clone(skelValuesRef);
    }
}
