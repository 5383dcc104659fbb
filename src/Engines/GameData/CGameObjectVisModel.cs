/*
 * Holds three references of different Plug node types, CPlugAnimLocSimple, CPlugSolid2Model and
 * CPlugSolid, each in a nullable NodeRef field, and exposes them four ways: resolving properties,
 * a NodeRefView, named enumeration and deep cloning.
 */
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.GameData;

namespace GBX.NET.Engines.GameData;

/// <summary>
/// GameBox class <c>CGameObjectVisModel</c> (0x2E007000).
/// </summary>
public partial class CGameObjectVisModel : CMwNod, IClass,
    IGameObjectVisModel
{
    private NodeRef<CPlugAnimLocSimple>? locAnimRef;
    private NodeRef<CPlugSolid2Model>? meshShadedRef;
    private NodeRef<CPlugSolid>? solidRef;

    public static uint Id => 0x2E007000;

    internal override uint GetId() => Id;

    public CPlugAnimLocSimple? LocAnim
    {
        get => locAnimRef?.Resolve();
        set => NodeRef.SetEmbedded(ref locAnimRef, value);
    }

    public CPlugSolid2Model? MeshShaded
    {
        get => meshShadedRef?.Resolve();
        set => NodeRef.SetEmbedded(ref meshShadedRef, value);
    }

    public CPlugSolid? Solid
    {
        get => solidRef?.Resolve();
        set => NodeRef.SetEmbedded(ref solidRef, value);
    }

    /// <summary>
    /// The view is a struct, so no heap object is made per access, and every member it returns is
    /// read from this owner at call time.
    /// </summary>
    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGameObjectVisModel owner;

        internal NodeRefView(CGameObjectVisModel owner) => this.owner = owner;

        public NodeRef<CPlugAnimLocSimple> LocAnim => NodeRef.GetOrCreate(ref owner.locAnimRef);
        public NodeRef<CPlugSolid2Model> MeshShaded => NodeRef.GetOrCreate(ref owner.meshShadedRef);
        /// <summary>
        /// Unlike the Solid property, this returns a non-nullable NodeRef, got through GetOrCreate
        /// on the owner's field.
        /// </summary>
        public NodeRef<CPlugSolid> Solid => NodeRef.GetOrCreate(ref owner.solidRef);
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        yield return new("LocAnim", NodeRef.GetOrCreate(ref locAnimRef));
        yield return new("MeshShaded", NodeRef.GetOrCreate(ref meshShadedRef));
        yield return new("Solid", NodeRef.GetOrCreate(ref solidRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        // After the base fields, each field of the clone is assigned from context.Clone of the
        // matching field of this node.
        base.DeepCloneFields(clone, context);
        ((CGameObjectVisModel)clone).locAnimRef = context.Clone(locAnimRef);
        ((CGameObjectVisModel)clone).meshShadedRef = context.Clone(meshShadedRef);
        ((CGameObjectVisModel)clone).solidRef = context.Clone(solidRef);
    }
}
