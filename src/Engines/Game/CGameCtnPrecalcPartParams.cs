/*
 * Holds two optional node links, a collision surface and a decal model, each in its own nullable
 * reference wrapper. Both properties read by resolving the wrapper and write through
 * NodeRef.SetEmbedded. References, EnumerateReferences and DeepCloneFields all handle the two in
 * the same order, collision surface first, after the inherited part.
 */
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnPrecalcPartParams</c> (0x0311C000).
/// </summary>
public partial class CGameCtnPrecalcPartParams : CMwNod, IClass,
    IGameCtnPrecalcPartParams, IGameCtnPrecalcPartParamsTMT
{
    /// <summary>
    /// Each wrapper field is null until it is set or filled by a call that takes it by ref; a null
    /// field makes its property return null.
    /// </summary>
    private NodeRef<CPlugSurface>? collSurfRef;
    private NodeRef<CPlugDecalModel>? decalModelRef;

    public static uint Id => 0x0311C000;

    internal override uint GetId() => Id;

    public CPlugSurface? CollSurf
    {
        get => collSurfRef?.Resolve();
        set => NodeRef.SetEmbedded(ref collSurfRef, value);
    }

    public CPlugDecalModel? DecalModel
    {
        get => decalModelRef?.Resolve();
        set => NodeRef.SetEmbedded(ref decalModelRef, value);
    }

    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGameCtnPrecalcPartParams owner;

        internal NodeRefView(CGameCtnPrecalcPartParams owner) => this.owner = owner;

        public NodeRef<CPlugSurface> CollSurf => NodeRef.GetOrCreate(ref owner.collSurfRef);
        public NodeRef<CPlugDecalModel> DecalModel => NodeRef.GetOrCreate(ref owner.decalModelRef);
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        yield return new("CollSurf", NodeRef.GetOrCreate(ref collSurfRef));
        yield return new("DecalModel", NodeRef.GetOrCreate(ref decalModelRef));
    }

    /// <summary>
    /// The base copy runs first; the cast fails unless clone is this class, and each field is
    /// copied through the context separately.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        ((CGameCtnPrecalcPartParams)clone).collSurfRef = context.Clone(collSurfRef);
        ((CGameCtnPrecalcPartParams)clone).decalModelRef = context.Clone(decalModelRef);
    }
}
