/*
 * Extends the block-info variant with a list of auto terrains and otherwise reuses everything
 * CGameCtnBlockInfoVariant stores. Its view repeats each inherited reference by reading the base
 * view. Its enumeration yields the base references before the auto terrains, and its clone step
 * runs the base copy before copying the list.
 */
using GBX.NET.Engines.GameData;
using GBX.NET.Engines.Plug;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnBlockInfoVariantGround</c> (0x0315C000). It shares the unit models,
/// gate, probe and the other parts of CGameCtnBlockInfoVariant, which the air variant derives too.
/// </summary>
public partial class CGameCtnBlockInfoVariantGround : CGameCtnBlockInfoVariant, IClass,
    IGameCtnBlockInfoVariantGround, IGameCtnBlockInfoVariantGroundMP3, IGameCtnBlockInfoVariantGroundTMT,
    IGameCtnBlockInfoVariantGroundMP4, IGameCtnBlockInfoVariantGroundTM2020
{
    /// <summary>
    /// Null means no auto terrains; the view then returns null and the enumeration yields no
    /// AutoTerrains entries.
    /// </summary>
    private NodeRefList<CGameCtnAutoTerrain>? autoTerrains;

    public static uint Id => 0x0315C000;

    internal override uint GetId() => Id;

    public NodeRefList<CGameCtnAutoTerrain>? AutoTerrains { get => autoTerrains; set => autoTerrains = value; }

    /// <summary>
    /// Hands out the stored list itself, so edits made through it are seen by AutoTerrains and by
    /// the enumeration.
    /// </summary>
    internal NodeRefList<CGameCtnAutoTerrain>? GetAutoTerrainsInterfaceReferences() => autoTerrains;

    /// <summary>
    /// Hides the base References; code holding this object typed as CGameCtnBlockInfoVariant gets
    /// the base view, which has no AutoTerrains.
    /// </summary>
    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGameCtnBlockInfoVariantGround owner;

        internal NodeRefView(CGameCtnBlockInfoVariantGround owner) => this.owner = owner;

        public IReadOnlyList<NodeRef<CGameCtnAutoTerrain>>? AutoTerrains => owner.autoTerrains?.References;
        /// <summary>
        /// Casts to the base type to reach the base view; without the cast this would bind to this
        /// struct's own property and recurse without end.
        /// </summary>
        public IReadOnlyList<NodeRef<CGameCtnBlockUnitInfo>>? BlockUnitModels => ((CGameCtnBlockInfoVariant)owner).References.BlockUnitModels;
        public NodeRef<CSceneMobil> FacultativeHelperMobil => ((CGameCtnBlockInfoVariant)owner).References.FacultativeHelperMobil;
        public NodeRef<CPlugSolid> FacultativeHelperSolidFid => ((CGameCtnBlockInfoVariant)owner).References.FacultativeHelperSolidFid;
        public NodeRef<CPlugFlockModel> FlockModel => ((CGameCtnBlockInfoVariant)owner).References.FlockModel;
        public NodeRef<CGameGateModel> Gate => ((CGameCtnBlockInfoVariant)owner).References.Gate;
        public NodeRef<CSceneMobil> HelperMobil => ((CGameCtnBlockInfoVariant)owner).References.HelperMobil;
        public NodeRef<CPlugSolid> HelperSolidFid => ((CGameCtnBlockInfoVariant)owner).References.HelperSolidFid;
        public NodeRef<CPlugProbe> Probe => ((CGameCtnBlockInfoVariant)owner).References.Probe;
        public NodeRef<CPlugSurface> ScreenInteractionTriggerShape => ((CGameCtnBlockInfoVariant)owner).References.ScreenInteractionTriggerShape;
        public NodeRef<CPlugSolid> ScreenInteractionTriggerSolid => ((CGameCtnBlockInfoVariant)owner).References.ScreenInteractionTriggerSolid;
        public NodeRef<CGameSpawnModel> SpawnModel => ((CGameCtnBlockInfoVariant)owner).References.SpawnModel;
        public NodeRef<CGameTeleporterModel> Teleporter => ((CGameCtnBlockInfoVariant)owner).References.Teleporter;
        public NodeRef<CGameTurbineModel> Turbine => ((CGameCtnBlockInfoVariant)owner).References.Turbine;
        public NodeRef<CPlugSurface> WaypointTriggerShape => ((CGameCtnBlockInfoVariant)owner).References.WaypointTriggerShape;
        public NodeRef<CPlugSolid> WaypointTriggerSolid => ((CGameCtnBlockInfoVariant)owner).References.WaypointTriggerSolid;
    }

    /// <summary>
    /// Yields every pair from CGameCtnBlockInfoVariant first, so the auto terrains always come
    /// last.
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        // A null list is skipped entirely, and an empty one runs no iterations, so neither case
        // yields pairs.
        if (autoTerrains is not null)
        {
            for (var i = 0; i < autoTerrains.Count; i++)
            {
                // Named by index, so a two-item list gives AutoTerrains[0] and AutoTerrains[1].
                yield return new($"AutoTerrains[{i}]", autoTerrains.Get(i));
            }
        }
    }

    /// <summary>
    /// clone must be a CGameCtnBlockInfoVariantGround; the base call copies the inherited
    /// references before the list is cloned.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        ((CGameCtnBlockInfoVariantGround)clone).autoTerrains = context.Clone(autoTerrains);
    }
}
