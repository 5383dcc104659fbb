/*
 * Attaches one optional CGameCtnZoneGenealogy reference to CGameCtnAutoTerrain. It is routed
 * through a resolving property, the References view, EnumerateReferences and DeepCloneFields, the
 * same four paths the other node classes use.
 */
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnAutoTerrain</c> (0x03120000).
/// </summary>
public partial class CGameCtnAutoTerrain : CMwNod, IClass,
    IGameCtnAutoTerrain
{
    private NodeRef<CGameCtnZoneGenealogy>? genealogyRef;

    public static uint Id => 0x03120000;

    internal override uint GetId() => Id;

    public CGameCtnZoneGenealogy? Genealogy
    {
        get => genealogyRef?.Resolve();
        set => NodeRef.SetEmbedded(ref genealogyRef, value);
    }

    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGameCtnAutoTerrain owner;

        internal NodeRefView(CGameCtnAutoTerrain owner) => this.owner = owner;

        /// <summary>
        /// The result is typed non-nullable because GetOrCreate receives the owner's field by
        /// reference. The view can therefore hand back a NodeRef for an unset genealogy.
        /// </summary>
        public NodeRef<CGameCtnZoneGenealogy> Genealogy => NodeRef.GetOrCreate(ref owner.genealogyRef);
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        // Comes after every inherited pair and is emitted even when Genealogy is null.
        yield return new("Genealogy", NodeRef.GetOrCreate(ref genealogyRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        ((CGameCtnAutoTerrain)clone).genealogyRef = context.Clone(genealogyRef);
    }
}
