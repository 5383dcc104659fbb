/*
 * Attaches one optional replay object vis data reference to a media block, held in a nullable
 * wrapper. VisData resolves the wrapper on read and writes through NodeRef.SetEmbedded.
 * EnumerateReferences lists it after the base pairs, and DeepCloneFields copies it through the
 * clone context.
 */
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnMediaBlockObject</c> (0x03196000).
/// </summary>
public partial class CGameCtnMediaBlockObject : CGameCtnMediaBlock, IClass,
    IGameCtnMediaBlockObject
{
    private NodeRef<CGameReplayObjectVisData>? visDataRef;

    public static uint Id => 0x03196000;

    internal override uint GetId() => Id;

    public CGameReplayObjectVisData? VisData
    {
        get => visDataRef?.Resolve();
        set => NodeRef.SetEmbedded(ref visDataRef, value);
    }

    /// <summary>
    /// Builds a new view struct on each read; the view keeps this object and reads visDataRef live
    /// on every access.
    /// </summary>
    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGameCtnMediaBlockObject owner;

        internal NodeRefView(CGameCtnMediaBlockObject owner) => this.owner = owner;

        public NodeRef<CGameReplayObjectVisData> VisData => NodeRef.GetOrCreate(ref owner.visDataRef);
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        // GetOrCreate receives the field by ref, so enumerating may assign visDataRef even when it
        // was null before.
        yield return new("VisData", NodeRef.GetOrCreate(ref visDataRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        ((CGameCtnMediaBlockObject)clone).visDataRef = context.Clone(visDataRef);
    }
}
