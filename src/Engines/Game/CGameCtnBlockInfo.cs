/*
 * Holds the node references of a CGameCtnBlockInfo in eighteen fields. Four are lists: air and
 * ground variants, and air and ground block unit infos. Fourteen are single references, covering
 * helper mobils, sounds, material modifiers, a pillar, a model block info and other nodes. Each
 * single reference lives in a NodeRef field with a property that resolves on read and calls
 * SetEmbedded on write, while each list is exposed directly. The References view,
 * EnumerateReferences and DeepCloneFields all walk the same eighteen fields in declaration order,
 * so a new field has to be added to each of them.
 */
using GBX.NET.Engines.GameData;
using GBX.NET.Engines.Plug;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnBlockInfo</c> (0x0304E000).
/// </summary>
public partial class CGameCtnBlockInfo : CMwNod, IClass,
    IGameCtnBlockInfoTMT, IGameCtnBlockInfoTM2020
{
    /// <summary>
    /// The four NodeRefList fields are exposed as they are by their properties. A null list means
    /// the list is absent, and enumeration skips it.
    /// </summary>
    private NodeRefList<CGameCtnBlockInfoVariantAir>? additionalVariantsAir;
    private NodeRefList<CGameCtnBlockInfoVariantGround>? additionalVariantsGround;
    private NodeRefList<CGameCtnBlockUnitInfo>? airBlockUnitInfos;
    /// <summary>
    /// The fourteen single references below start null, and their getters return null until a node
    /// is set.
    /// </summary>
    private NodeRef<CSceneMobil>? airHelperMobilRef;
    /// <summary>
    /// Typed as CGameCtnBlockInfo itself, so a block info can reference another block info node.
    /// </summary>
    private NodeRef<CGameCtnBlockInfo>? blockInfoModelFidRef;
    private NodeRef<CPlugCharPhySpecialProperty>? charPhySpecialPropertyRef;
    private NodeRef<CSceneMobil>? constructionModeHelperMobilRef;
    private NodeRef<CPlugFogVolumeBox>? fogVolumeBoxRef;
    private NodeRefList<CGameCtnBlockUnitInfo>? groundBlockUnitInfos;
    private NodeRef<CSceneMobil>? groundHelperMobilRef;
    private NodeRef<CGameCtnMacroBlockInfo>? iconMacroBlockInfoRef;
    private NodeRef<CPlugGameSkinAndFolder>? materialModifierRef;
    private NodeRef<CPlugGameSkinAndFolder>? materialModifier2Ref;
    /// <summary>
    /// CGameCtnBlockInfoClassic derives from CGameCtnBlockInfo, so the pillar is itself a block
    /// info that carries this same set of references.
    /// </summary>
    private NodeRef<CGameCtnBlockInfoClassic>? pillarRef;
    private NodeRef<CGameCtnPrecalcPartParams>? precalcPartParamsRef;
    private NodeRef<CPlugSound>? sound1Ref;
    private NodeRef<CPlugSound>? sound2Ref;
    private NodeRef<CGameWaypointSpecialProperty>? waypointSpecialPropertyRef;

    public static uint Id => 0x0304E000;

    internal override uint GetId() => Id;

    /// <summary>
    /// List properties get and set the field directly, with no wrapping. Assigning null removes the
    /// list from enumeration, and the References view then reports null for it.
    /// </summary>
    public NodeRefList<CGameCtnBlockInfoVariantAir>? AdditionalVariantsAir { get => additionalVariantsAir; set => additionalVariantsAir = value; }

    public NodeRefList<CGameCtnBlockInfoVariantGround>? AdditionalVariantsGround { get => additionalVariantsGround; set => additionalVariantsGround = value; }

    public NodeRefList<CGameCtnBlockUnitInfo>? AirBlockUnitInfos { get => airBlockUnitInfos; set => airBlockUnitInfos = value; }

    /// <summary>
    /// Single-node properties resolve through the stored NodeRef on read, giving null when the
    /// field is unset. On write they store through NodeRef.SetEmbedded, passing the field by
    /// reference.
    /// </summary>
    public CSceneMobil? AirHelperMobil
    {
        get => airHelperMobilRef?.Resolve();
        set => NodeRef.SetEmbedded(ref airHelperMobilRef, value);
    }

    public CGameCtnBlockInfo? BlockInfoModelFid
    {
        get => blockInfoModelFidRef?.Resolve();
        set => NodeRef.SetEmbedded(ref blockInfoModelFidRef, value);
    }

    public CPlugCharPhySpecialProperty? CharPhySpecialProperty
    {
        get => charPhySpecialPropertyRef?.Resolve();
        set => NodeRef.SetEmbedded(ref charPhySpecialPropertyRef, value);
    }

    public CSceneMobil? ConstructionModeHelperMobil
    {
        get => constructionModeHelperMobilRef?.Resolve();
        set => NodeRef.SetEmbedded(ref constructionModeHelperMobilRef, value);
    }

    public CPlugFogVolumeBox? FogVolumeBox
    {
        get => fogVolumeBoxRef?.Resolve();
        set => NodeRef.SetEmbedded(ref fogVolumeBoxRef, value);
    }

    public NodeRefList<CGameCtnBlockUnitInfo>? GroundBlockUnitInfos { get => groundBlockUnitInfos; set => groundBlockUnitInfos = value; }

    public CSceneMobil? GroundHelperMobil
    {
        get => groundHelperMobilRef?.Resolve();
        set => NodeRef.SetEmbedded(ref groundHelperMobilRef, value);
    }

    public CGameCtnMacroBlockInfo? IconMacroBlockInfo
    {
        get => iconMacroBlockInfoRef?.Resolve();
        set => NodeRef.SetEmbedded(ref iconMacroBlockInfoRef, value);
    }

    public CPlugGameSkinAndFolder? MaterialModifier
    {
        get => materialModifierRef?.Resolve();
        set => NodeRef.SetEmbedded(ref materialModifierRef, value);
    }

    /// <summary>
    /// MaterialModifier2 is a separate field from MaterialModifier. Both hold
    /// CPlugGameSkinAndFolder and are enumerated and cloned independently.
    /// </summary>
    public CPlugGameSkinAndFolder? MaterialModifier2
    {
        get => materialModifier2Ref?.Resolve();
        set => NodeRef.SetEmbedded(ref materialModifier2Ref, value);
    }

    public CGameCtnBlockInfoClassic? Pillar
    {
        get => pillarRef?.Resolve();
        set => NodeRef.SetEmbedded(ref pillarRef, value);
    }

    public CGameCtnPrecalcPartParams? PrecalcPartParams
    {
        get => precalcPartParamsRef?.Resolve();
        set => NodeRef.SetEmbedded(ref precalcPartParamsRef, value);
    }

    /// <summary>
    /// Sound1 and Sound2 are independent CPlugSound references; setting one leaves the other
    /// untouched.
    /// </summary>
    public CPlugSound? Sound1
    {
        get => sound1Ref?.Resolve();
        set => NodeRef.SetEmbedded(ref sound1Ref, value);
    }

    public CPlugSound? Sound2
    {
        get => sound2Ref?.Resolve();
        set => NodeRef.SetEmbedded(ref sound2Ref, value);
    }

    public CGameWaypointSpecialProperty? WaypointSpecialProperty
    {
        get => waypointSpecialPropertyRef?.Resolve();
        set => NodeRef.SetEmbedded(ref waypointSpecialPropertyRef, value);
    }

    /// <summary>
    /// These internal accessors return the list fields as stored, null included. Only the four list
    /// fields have such accessors; the single references have none.
    /// </summary>
    internal NodeRefList<CGameCtnBlockInfoVariantAir>? GetAdditionalVariantsAirInterfaceReferences() => additionalVariantsAir;
    internal NodeRefList<CGameCtnBlockInfoVariantGround>? GetAdditionalVariantsGroundInterfaceReferences() => additionalVariantsGround;
    internal NodeRefList<CGameCtnBlockUnitInfo>? GetAirBlockUnitInfosInterfaceReferences() => airBlockUnitInfos;
    internal NodeRefList<CGameCtnBlockUnitInfo>? GetGroundBlockUnitInfosInterfaceReferences() => groundBlockUnitInfos;

    /// <summary>
    /// Each read builds a new view struct over this instance. The view holds only the owner, so it
    /// reflects later changes to the fields.
    /// </summary>
    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGameCtnBlockInfo owner;

        internal NodeRefView(CGameCtnBlockInfo owner) => this.owner = owner;

        /// <summary>
        /// List entries come from the list's References collection and are null, not an empty list,
        /// when the list field is null.
        /// </summary>
        public IReadOnlyList<NodeRef<CGameCtnBlockInfoVariantAir>>? AdditionalVariantsAir => owner.additionalVariantsAir?.References;
        public IReadOnlyList<NodeRef<CGameCtnBlockInfoVariantGround>>? AdditionalVariantsGround => owner.additionalVariantsGround?.References;
        public IReadOnlyList<NodeRef<CGameCtnBlockUnitInfo>>? AirBlockUnitInfos => owner.airBlockUnitInfos?.References;
        /// <summary>
        /// The single entries go through GetOrCreate with the owner's field passed by reference,
        /// and their type is non-nullable, unlike the nullable properties above.
        /// </summary>
        public NodeRef<CSceneMobil> AirHelperMobil => NodeRef.GetOrCreate(ref owner.airHelperMobilRef);
        public NodeRef<CGameCtnBlockInfo> BlockInfoModelFid => NodeRef.GetOrCreate(ref owner.blockInfoModelFidRef);
        public NodeRef<CPlugCharPhySpecialProperty> CharPhySpecialProperty => NodeRef.GetOrCreate(ref owner.charPhySpecialPropertyRef);
        public NodeRef<CSceneMobil> ConstructionModeHelperMobil => NodeRef.GetOrCreate(ref owner.constructionModeHelperMobilRef);
        public NodeRef<CPlugFogVolumeBox> FogVolumeBox => NodeRef.GetOrCreate(ref owner.fogVolumeBoxRef);
        public IReadOnlyList<NodeRef<CGameCtnBlockUnitInfo>>? GroundBlockUnitInfos => owner.groundBlockUnitInfos?.References;
        public NodeRef<CSceneMobil> GroundHelperMobil => NodeRef.GetOrCreate(ref owner.groundHelperMobilRef);
        public NodeRef<CGameCtnMacroBlockInfo> IconMacroBlockInfo => NodeRef.GetOrCreate(ref owner.iconMacroBlockInfoRef);
        public NodeRef<CPlugGameSkinAndFolder> MaterialModifier => NodeRef.GetOrCreate(ref owner.materialModifierRef);
        public NodeRef<CPlugGameSkinAndFolder> MaterialModifier2 => NodeRef.GetOrCreate(ref owner.materialModifier2Ref);
        public NodeRef<CGameCtnBlockInfoClassic> Pillar => NodeRef.GetOrCreate(ref owner.pillarRef);
        public NodeRef<CGameCtnPrecalcPartParams> PrecalcPartParams => NodeRef.GetOrCreate(ref owner.precalcPartParamsRef);
        public NodeRef<CPlugSound> Sound1 => NodeRef.GetOrCreate(ref owner.sound1Ref);
        public NodeRef<CPlugSound> Sound2 => NodeRef.GetOrCreate(ref owner.sound2Ref);
        public NodeRef<CGameWaypointSpecialProperty> WaypointSpecialProperty => NodeRef.GetOrCreate(ref owner.waypointSpecialPropertyRef);
    }

    /// <summary>
    /// Inherited pairs come first, then this class's entries in field declaration order. Each list
    /// contributes one pair per element, named with its index, and each single reference
    /// contributes one pair whether it is set or not. For example, with two air variants, no other
    /// lists and nothing else set, the own part is AdditionalVariantsAir[0],
    /// AdditionalVariantsAir[1] and then the fourteen single names, sixteen pairs in all.
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        // A null list adds nothing, and an empty list adds nothing either because the loop runs
        // zero times.
        if (additionalVariantsAir is not null)
        {
            for (var i = 0; i < additionalVariantsAir.Count; i++)
            {
                yield return new($"AdditionalVariantsAir[{i}]", additionalVariantsAir.Get(i));
            }
        }

        if (additionalVariantsGround is not null)
        {
            for (var i = 0; i < additionalVariantsGround.Count; i++)
            {
                yield return new($"AdditionalVariantsGround[{i}]", additionalVariantsGround.Get(i));
            }
        }

        if (airBlockUnitInfos is not null)
        {
            for (var i = 0; i < airBlockUnitInfos.Count; i++)
            {
                yield return new($"AirBlockUnitInfos[{i}]", airBlockUnitInfos.Get(i));
            }
        }

        // From here the single references are interleaved with the last list, which keeps the
        // names in field declaration order. Five singles come first, then the GroundBlockUnitInfos
        // entries, then nine more singles.
        yield return new("AirHelperMobil", NodeRef.GetOrCreate(ref airHelperMobilRef));
        yield return new("BlockInfoModelFid", NodeRef.GetOrCreate(ref blockInfoModelFidRef));
        yield return new("CharPhySpecialProperty", NodeRef.GetOrCreate(ref charPhySpecialPropertyRef));
        yield return new("ConstructionModeHelperMobil", NodeRef.GetOrCreate(ref constructionModeHelperMobilRef));
        yield return new("FogVolumeBox", NodeRef.GetOrCreate(ref fogVolumeBoxRef));
        // Ground unit infos use the same indexed naming, starting at GroundBlockUnitInfos[0].
        if (groundBlockUnitInfos is not null)
        {
            for (var i = 0; i < groundBlockUnitInfos.Count; i++)
            {
                yield return new($"GroundBlockUnitInfos[{i}]", groundBlockUnitInfos.Get(i));
            }
        }

        yield return new("GroundHelperMobil", NodeRef.GetOrCreate(ref groundHelperMobilRef));
        yield return new("IconMacroBlockInfo", NodeRef.GetOrCreate(ref iconMacroBlockInfoRef));
        yield return new("MaterialModifier", NodeRef.GetOrCreate(ref materialModifierRef));
        yield return new("MaterialModifier2", NodeRef.GetOrCreate(ref materialModifier2Ref));
        yield return new("Pillar", NodeRef.GetOrCreate(ref pillarRef));
        yield return new("PrecalcPartParams", NodeRef.GetOrCreate(ref precalcPartParamsRef));
        yield return new("Sound1", NodeRef.GetOrCreate(ref sound1Ref));
        yield return new("Sound2", NodeRef.GetOrCreate(ref sound2Ref));
        yield return new("WaypointSpecialProperty", NodeRef.GetOrCreate(ref waypointSpecialPropertyRef));
    }

    /// <summary>
    /// Runs the base clone first, then copies all eighteen fields, lists and single references
    /// alike, into the clone through the same context.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        // Base fields come first, so the inherited part of the clone is in place before these
        // assignments. A clone of a subclass such as CGameCtnBlockInfoFlat passes the casts below,
        // since it derives from this class.
        base.DeepCloneFields(clone, context);
        ((CGameCtnBlockInfo)clone).additionalVariantsAir = context.Clone(additionalVariantsAir);
        ((CGameCtnBlockInfo)clone).additionalVariantsGround = context.Clone(additionalVariantsGround);
        ((CGameCtnBlockInfo)clone).airBlockUnitInfos = context.Clone(airBlockUnitInfos);
        ((CGameCtnBlockInfo)clone).airHelperMobilRef = context.Clone(airHelperMobilRef);
        ((CGameCtnBlockInfo)clone).blockInfoModelFidRef = context.Clone(blockInfoModelFidRef);
        ((CGameCtnBlockInfo)clone).charPhySpecialPropertyRef = context.Clone(charPhySpecialPropertyRef);
        ((CGameCtnBlockInfo)clone).constructionModeHelperMobilRef = context.Clone(constructionModeHelperMobilRef);
        ((CGameCtnBlockInfo)clone).fogVolumeBoxRef = context.Clone(fogVolumeBoxRef);
        ((CGameCtnBlockInfo)clone).groundBlockUnitInfos = context.Clone(groundBlockUnitInfos);
        ((CGameCtnBlockInfo)clone).groundHelperMobilRef = context.Clone(groundHelperMobilRef);
        ((CGameCtnBlockInfo)clone).iconMacroBlockInfoRef = context.Clone(iconMacroBlockInfoRef);
        ((CGameCtnBlockInfo)clone).materialModifierRef = context.Clone(materialModifierRef);
        ((CGameCtnBlockInfo)clone).materialModifier2Ref = context.Clone(materialModifier2Ref);
        ((CGameCtnBlockInfo)clone).pillarRef = context.Clone(pillarRef);
        ((CGameCtnBlockInfo)clone).precalcPartParamsRef = context.Clone(precalcPartParamsRef);
        ((CGameCtnBlockInfo)clone).sound1Ref = context.Clone(sound1Ref);
        ((CGameCtnBlockInfo)clone).sound2Ref = context.Clone(sound2Ref);
        ((CGameCtnBlockInfo)clone).waypointSpecialPropertyRef = context.Clone(waypointSpecialPropertyRef);
    }
}
