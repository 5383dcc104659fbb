/*
 * Models a block-info variant node as a set of optional references to other nodes: one list of
 * block unit models and fourteen single references to helpers, triggers, gates and similar parts.
 * Each single reference is a nullable NodeRef field read through a resolving property and through
 * the NodeRefView struct, while the list is exposed as-is. EnumerateReferences walks the base
 * references, then the unit models by index, then the single references in a fixed order.
 * DeepCloneFields copies every field into a clone after the base has copied its own.
 */
using GBX.NET.Engines.GameData;
using GBX.NET.Engines.Plug;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnBlockInfoVariant</c> (0x0315B000).
/// </summary>
public partial class CGameCtnBlockInfoVariant : CMwNod, IClass,
    IGameCtnBlockInfoVariant, IGameCtnBlockInfoVariantMP3, IGameCtnBlockInfoVariantTM2020
{
    /// <summary>
    /// Null means no list; the view then returns null and the enumeration yields no BlockUnitModels
    /// entries, and an empty list also yields none.
    /// </summary>
    private NodeRefList<CGameCtnBlockUnitInfo>? blockUnitModels;
    /// <summary>
    /// Each of these fields is handled in four places: its property, the view, EnumerateReferences
    /// and DeepCloneFields; a field left out of one of them is missing from that path.
    /// </summary>
    private NodeRef<CSceneMobil>? facultativeHelperMobilRef;
    private NodeRef<CPlugSolid>? facultativeHelperSolidFidRef;
    private NodeRef<CPlugFlockModel>? flockModelRef;
    private NodeRef<CGameGateModel>? gateRef;
    private NodeRef<CSceneMobil>? helperMobilRef;
    private NodeRef<CPlugSolid>? helperSolidFidRef;
    private NodeRef<CPlugProbe>? probeRef;
    private NodeRef<CPlugSurface>? screenInteractionTriggerShapeRef;
    private NodeRef<CPlugSolid>? screenInteractionTriggerSolidRef;
    private NodeRef<CGameSpawnModel>? spawnModelRef;
    private NodeRef<CGameTeleporterModel>? teleporterRef;
    private NodeRef<CGameTurbineModel>? turbineRef;
    private NodeRef<CPlugSurface>? waypointTriggerShapeRef;
    private NodeRef<CPlugSolid>? waypointTriggerSolidRef;

    public static uint Id => 0x0315B000;

    internal override uint GetId() => Id;

    /// <summary>
    /// Plain field access: setting replaces the list object itself, and the view, the enumeration
    /// and the clone step read whatever list is stored at that moment.
    /// </summary>
    public NodeRefList<CGameCtnBlockUnitInfo>? BlockUnitModels { get => blockUnitModels; set => blockUnitModels = value; }

    public CSceneMobil? FacultativeHelperMobil
    {
        // Null when no reference is held; otherwise the node the stored reference resolves to.
        get => facultativeHelperMobilRef?.Resolve();
        // The field is passed by ref, so SetEmbedded decides which reference object ends up stored
        // in it.
        set => NodeRef.SetEmbedded(ref facultativeHelperMobilRef, value);
    }

    public CPlugSolid? FacultativeHelperSolidFid
    {
        get => facultativeHelperSolidFidRef?.Resolve();
        set => NodeRef.SetEmbedded(ref facultativeHelperSolidFidRef, value);
    }

    public CPlugFlockModel? FlockModel
    {
        get => flockModelRef?.Resolve();
        set => NodeRef.SetEmbedded(ref flockModelRef, value);
    }

    public CGameGateModel? Gate
    {
        get => gateRef?.Resolve();
        set => NodeRef.SetEmbedded(ref gateRef, value);
    }

    public CSceneMobil? HelperMobil
    {
        get => helperMobilRef?.Resolve();
        set => NodeRef.SetEmbedded(ref helperMobilRef, value);
    }

    public CPlugSolid? HelperSolidFid
    {
        get => helperSolidFidRef?.Resolve();
        set => NodeRef.SetEmbedded(ref helperSolidFidRef, value);
    }

    public CPlugProbe? Probe
    {
        get => probeRef?.Resolve();
        set => NodeRef.SetEmbedded(ref probeRef, value);
    }

    public CPlugSurface? ScreenInteractionTriggerShape
    {
        get => screenInteractionTriggerShapeRef?.Resolve();
        set => NodeRef.SetEmbedded(ref screenInteractionTriggerShapeRef, value);
    }

    public CPlugSolid? ScreenInteractionTriggerSolid
    {
        get => screenInteractionTriggerSolidRef?.Resolve();
        set => NodeRef.SetEmbedded(ref screenInteractionTriggerSolidRef, value);
    }

    public CGameSpawnModel? SpawnModel
    {
        get => spawnModelRef?.Resolve();
        set => NodeRef.SetEmbedded(ref spawnModelRef, value);
    }

    public CGameTeleporterModel? Teleporter
    {
        get => teleporterRef?.Resolve();
        set => NodeRef.SetEmbedded(ref teleporterRef, value);
    }

    public CGameTurbineModel? Turbine
    {
        get => turbineRef?.Resolve();
        set => NodeRef.SetEmbedded(ref turbineRef, value);
    }

    public CPlugSurface? WaypointTriggerShape
    {
        get => waypointTriggerShapeRef?.Resolve();
        set => NodeRef.SetEmbedded(ref waypointTriggerShapeRef, value);
    }

    public CPlugSolid? WaypointTriggerSolid
    {
        get => waypointTriggerSolidRef?.Resolve();
        set => NodeRef.SetEmbedded(ref waypointTriggerSolidRef, value);
    }

    /// <summary>
    /// Returns the stored list itself, not a copy, so changes made through it show in
    /// BlockUnitModels; null when no list is set.
    /// </summary>
    internal NodeRefList<CGameCtnBlockUnitInfo>? GetBlockUnitModelsInterfaceReferences() => blockUnitModels;

    /// <summary>
    /// Built fresh on each read; since it keeps only the owner, a field changed after the view was
    /// built is still seen through it.
    /// </summary>
    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGameCtnBlockInfoVariant owner;

        internal NodeRefView(CGameCtnBlockInfoVariant owner) => this.owner = owner;

        /// <summary>
        /// Null when the list field is null; otherwise the list's References.
        /// </summary>
        public IReadOnlyList<NodeRef<CGameCtnBlockUnitInfo>>? BlockUnitModels => owner.blockUnitModels?.References;
        /// <summary>
        /// Unlike the resolving property, this hands GetOrCreate the owner's field by ref, so
        /// reading it can write to that field.
        /// </summary>
        public NodeRef<CSceneMobil> FacultativeHelperMobil => NodeRef.GetOrCreate(ref owner.facultativeHelperMobilRef);
        public NodeRef<CPlugSolid> FacultativeHelperSolidFid => NodeRef.GetOrCreate(ref owner.facultativeHelperSolidFidRef);
        public NodeRef<CPlugFlockModel> FlockModel => NodeRef.GetOrCreate(ref owner.flockModelRef);
        public NodeRef<CGameGateModel> Gate => NodeRef.GetOrCreate(ref owner.gateRef);
        public NodeRef<CSceneMobil> HelperMobil => NodeRef.GetOrCreate(ref owner.helperMobilRef);
        public NodeRef<CPlugSolid> HelperSolidFid => NodeRef.GetOrCreate(ref owner.helperSolidFidRef);
        public NodeRef<CPlugProbe> Probe => NodeRef.GetOrCreate(ref owner.probeRef);
        public NodeRef<CPlugSurface> ScreenInteractionTriggerShape => NodeRef.GetOrCreate(ref owner.screenInteractionTriggerShapeRef);
        public NodeRef<CPlugSolid> ScreenInteractionTriggerSolid => NodeRef.GetOrCreate(ref owner.screenInteractionTriggerSolidRef);
        public NodeRef<CGameSpawnModel> SpawnModel => NodeRef.GetOrCreate(ref owner.spawnModelRef);
        public NodeRef<CGameTeleporterModel> Teleporter => NodeRef.GetOrCreate(ref owner.teleporterRef);
        public NodeRef<CGameTurbineModel> Turbine => NodeRef.GetOrCreate(ref owner.turbineRef);
        public NodeRef<CPlugSurface> WaypointTriggerShape => NodeRef.GetOrCreate(ref owner.waypointTriggerShapeRef);
        public NodeRef<CPlugSolid> WaypointTriggerSolid => NodeRef.GetOrCreate(ref owner.waypointTriggerSolidRef);
    }

    /// <summary>
    /// An iterator: base pairs come first, then this class's, and no field is read until the caller
    /// advances the sequence, so changes made before iteration are reflected.
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        if (blockUnitModels is not null)
        {
            for (var i = 0; i < blockUnitModels.Count; i++)
            {
                // Entries are named by index, so a list of three gives BlockUnitModels[0],
                // BlockUnitModels[1] and BlockUnitModels[2].
                yield return new($"BlockUnitModels[{i}]", blockUnitModels.Get(i));
            }
        }

        // The single references are yielded on every enumeration whether or not they were set,
        // each under its property name and in this order.
        yield return new("FacultativeHelperMobil", NodeRef.GetOrCreate(ref facultativeHelperMobilRef));
        yield return new("FacultativeHelperSolidFid", NodeRef.GetOrCreate(ref facultativeHelperSolidFidRef));
        yield return new("FlockModel", NodeRef.GetOrCreate(ref flockModelRef));
        yield return new("Gate", NodeRef.GetOrCreate(ref gateRef));
        yield return new("HelperMobil", NodeRef.GetOrCreate(ref helperMobilRef));
        yield return new("HelperSolidFid", NodeRef.GetOrCreate(ref helperSolidFidRef));
        yield return new("Probe", NodeRef.GetOrCreate(ref probeRef));
        yield return new("ScreenInteractionTriggerShape", NodeRef.GetOrCreate(ref screenInteractionTriggerShapeRef));
        yield return new("ScreenInteractionTriggerSolid", NodeRef.GetOrCreate(ref screenInteractionTriggerSolidRef));
        yield return new("SpawnModel", NodeRef.GetOrCreate(ref spawnModelRef));
        yield return new("Teleporter", NodeRef.GetOrCreate(ref teleporterRef));
        yield return new("Turbine", NodeRef.GetOrCreate(ref turbineRef));
        yield return new("WaypointTriggerShape", NodeRef.GetOrCreate(ref waypointTriggerShapeRef));
        yield return new("WaypointTriggerSolid", NodeRef.GetOrCreate(ref waypointTriggerSolidRef));
    }

    /// <summary>
    /// Precondition: clone is a CGameCtnBlockInfoVariant or a subclass, otherwise each cast throws
    /// InvalidCastException. Base fields are copied first, then every field here through the same
    /// context.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        ((CGameCtnBlockInfoVariant)clone).blockUnitModels = context.Clone(blockUnitModels);
        ((CGameCtnBlockInfoVariant)clone).facultativeHelperMobilRef = context.Clone(facultativeHelperMobilRef);
        ((CGameCtnBlockInfoVariant)clone).facultativeHelperSolidFidRef = context.Clone(facultativeHelperSolidFidRef);
        ((CGameCtnBlockInfoVariant)clone).flockModelRef = context.Clone(flockModelRef);
        ((CGameCtnBlockInfoVariant)clone).gateRef = context.Clone(gateRef);
        ((CGameCtnBlockInfoVariant)clone).helperMobilRef = context.Clone(helperMobilRef);
        ((CGameCtnBlockInfoVariant)clone).helperSolidFidRef = context.Clone(helperSolidFidRef);
        ((CGameCtnBlockInfoVariant)clone).probeRef = context.Clone(probeRef);
        ((CGameCtnBlockInfoVariant)clone).screenInteractionTriggerShapeRef = context.Clone(screenInteractionTriggerShapeRef);
        ((CGameCtnBlockInfoVariant)clone).screenInteractionTriggerSolidRef = context.Clone(screenInteractionTriggerSolidRef);
        ((CGameCtnBlockInfoVariant)clone).spawnModelRef = context.Clone(spawnModelRef);
        ((CGameCtnBlockInfoVariant)clone).teleporterRef = context.Clone(teleporterRef);
        ((CGameCtnBlockInfoVariant)clone).turbineRef = context.Clone(turbineRef);
        ((CGameCtnBlockInfoVariant)clone).waypointTriggerShapeRef = context.Clone(waypointTriggerShapeRef);
        ((CGameCtnBlockInfoVariant)clone).waypointTriggerSolidRef = context.Clone(waypointTriggerSolidRef);
    }
}
