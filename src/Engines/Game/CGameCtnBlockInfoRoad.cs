/*
 * Extends the block-info node with one optional slope reference and exposes it in three ways: a
 * resolving property, a view struct that offers references by name, and a named enumeration. The
 * view and the enumeration chain to the base class for the inherited references. DeepCloneFields
 * copies the base state before this class's own field.
 */
using GBX.NET.Engines.GameData;
using GBX.NET.Engines.Plug;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnBlockInfoRoad</c> (0x03052000).
/// </summary>
public partial class CGameCtnBlockInfoRoad : CGameCtnBlockInfo, IClass,
    IGameCtnBlockInfoRoad
{
    /// <summary>
    /// Null until assigned; the property, the view, the enumeration and the clone step all read
    /// this one field.
    /// </summary>
    private NodeRef<CGameCtnBlockInfoSlope>? slopeRef;

    public static uint Id => 0x03052000;

    internal override uint GetId() => Id;

    public CGameCtnBlockInfoSlope? Slope
    {
        // Returns null without calling Resolve when no reference is held.
        get => slopeRef?.Resolve();
        // The field is passed by ref, so SetEmbedded can store or replace the reference object
        // itself.
        set => NodeRef.SetEmbedded(ref slopeRef, value);
    }

    /// <summary>
    /// A new view struct is built on every read; it holds only the owner, so it always reflects the
    /// current fields.
    /// </summary>
    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGameCtnBlockInfoRoad owner;

        internal NodeRefView(CGameCtnBlockInfoRoad owner) => this.owner = owner;

        public NodeRef<CGameCtnBlockInfoSlope> Slope => NodeRef.GetOrCreate(ref owner.slopeRef);
        /// <summary>
        /// The cast is needed because this struct's References hides the base one; without it the
        /// call would bind to this view's own property and recurse without end.
        /// </summary>
        public IReadOnlyList<NodeRef<CGameCtnBlockInfoVariantAir>>? AdditionalVariantsAir => ((CGameCtnBlockInfo)owner).References.AdditionalVariantsAir;
        public IReadOnlyList<NodeRef<CGameCtnBlockInfoVariantGround>>? AdditionalVariantsGround => ((CGameCtnBlockInfo)owner).References.AdditionalVariantsGround;
        public IReadOnlyList<NodeRef<CGameCtnBlockUnitInfo>>? AirBlockUnitInfos => ((CGameCtnBlockInfo)owner).References.AirBlockUnitInfos;
        public NodeRef<CSceneMobil> AirHelperMobil => ((CGameCtnBlockInfo)owner).References.AirHelperMobil;
        public NodeRef<CGameCtnBlockInfo> BlockInfoModelFid => ((CGameCtnBlockInfo)owner).References.BlockInfoModelFid;
        public NodeRef<CPlugCharPhySpecialProperty> CharPhySpecialProperty => ((CGameCtnBlockInfo)owner).References.CharPhySpecialProperty;
        public NodeRef<CSceneMobil> ConstructionModeHelperMobil => ((CGameCtnBlockInfo)owner).References.ConstructionModeHelperMobil;
        public NodeRef<CPlugFogVolumeBox> FogVolumeBox => ((CGameCtnBlockInfo)owner).References.FogVolumeBox;
        public IReadOnlyList<NodeRef<CGameCtnBlockUnitInfo>>? GroundBlockUnitInfos => ((CGameCtnBlockInfo)owner).References.GroundBlockUnitInfos;
        public NodeRef<CSceneMobil> GroundHelperMobil => ((CGameCtnBlockInfo)owner).References.GroundHelperMobil;
        public NodeRef<CGameCtnMacroBlockInfo> IconMacroBlockInfo => ((CGameCtnBlockInfo)owner).References.IconMacroBlockInfo;
        public NodeRef<CPlugGameSkinAndFolder> MaterialModifier => ((CGameCtnBlockInfo)owner).References.MaterialModifier;
        public NodeRef<CPlugGameSkinAndFolder> MaterialModifier2 => ((CGameCtnBlockInfo)owner).References.MaterialModifier2;
        public NodeRef<CGameCtnBlockInfoClassic> Pillar => ((CGameCtnBlockInfo)owner).References.Pillar;
        public NodeRef<CGameCtnPrecalcPartParams> PrecalcPartParams => ((CGameCtnBlockInfo)owner).References.PrecalcPartParams;
        public NodeRef<CPlugSound> Sound1 => ((CGameCtnBlockInfo)owner).References.Sound1;
        public NodeRef<CPlugSound> Sound2 => ((CGameCtnBlockInfo)owner).References.Sound2;
        public NodeRef<CGameWaypointSpecialProperty> WaypointSpecialProperty => ((CGameCtnBlockInfo)owner).References.WaypointSpecialProperty;
    }

    /// <summary>
    /// Yields the base pairs first, then Slope; as an iterator it reads nothing until the caller
    /// advances it.
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        // Slope is yielded on every enumeration, even when none was set, because the field goes to
        // GetOrCreate by ref instead of being checked for null.
        yield return new("Slope", NodeRef.GetOrCreate(ref slopeRef));
    }

    /// <summary>
    /// Base fields are cloned first; the cast requires clone to be a CGameCtnBlockInfoRoad,
    /// otherwise it throws InvalidCastException.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        ((CGameCtnBlockInfoRoad)clone).slopeRef = context.Clone(slopeRef);
    }
}
