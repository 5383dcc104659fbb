/*
 * Gathers the references of an item entity edition: three crystals, a destroy particle model, a
 * list of triggered actions, a location animation, a pickup action and a solid. The seven single
 * references sit in NodeRef fields whose properties resolve them on read and write through
 * NodeRef.SetEmbedded, and the action list is held as a NodeRefList. References,
 * EnumerateReferences and DeepCloneFields each cover all eight fields in declaration order, after
 * the base class.
 */
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.GameData;

namespace GBX.NET.Engines.GameData;

/// <summary>
/// GameBox class <c>CGameCommonItemEntityModelEdition</c> (0x2E026000).
/// </summary>
public partial class CGameCommonItemEntityModelEdition : CMwNod, IClass,
    IGameCommonItemEntityModelEdition
{
    /// <summary>
    /// Three fields share the CPlugCrystal type, so only the field name tells the hit shape,
    /// trigger shape and mesh apart; swapping them still compiles.
    /// </summary>
    private NodeRef<CPlugCrystal>? customHitShapeCrystalRef;
    private NodeRef<CPlugCrystal>? customTriggerShapeCrystalRef;
    private NodeRef<CPlugParticleEmitterModel>? destroyParticleModelRef;
    private NodeRefList<CGameActionModel>? triggeredActions;
    private NodeRef<CPlugAnimLocSimple>? locAnimRef;
    private NodeRef<CPlugCrystal>? meshCrystalRef;
    /// <summary>
    /// Holds one CGameActionModel apart from triggeredActions; the two are enumerated and cloned
    /// independently.
    /// </summary>
    private NodeRef<CGameActionModel>? pickupActionModelRef;
    private NodeRef<CPlugSolid>? solidRef;

    public static uint Id => 0x2E026000;

    internal override uint GetId() => Id;

    public CPlugCrystal? CustomHitShapeCrystal
    {
        get => customHitShapeCrystalRef?.Resolve();
        // The field is passed by ref, which lets SetEmbedded change the wrapper field itself
        // rather than only the node behind it.
        set => NodeRef.SetEmbedded(ref customHitShapeCrystalRef, value);
    }

    public CPlugCrystal? CustomTriggerShapeCrystal
    {
        get => customTriggerShapeCrystalRef?.Resolve();
        set => NodeRef.SetEmbedded(ref customTriggerShapeCrystalRef, value);
    }

    public CPlugParticleEmitterModel? DestroyParticleModel
    {
        get => destroyParticleModelRef?.Resolve();
        set => NodeRef.SetEmbedded(ref destroyParticleModelRef, value);
    }

    /// <summary>
    /// Setting the list replaces the instance that the view, the enumerator and the cloner read;
    /// GetTriggeredActionsInterfaceReferences returns that same instance.
    /// </summary>
    public NodeRefList<CGameActionModel>? TriggeredActions { get => triggeredActions; set => triggeredActions = value; }

    public CPlugAnimLocSimple? LocAnim
    {
        get => locAnimRef?.Resolve();
        set => NodeRef.SetEmbedded(ref locAnimRef, value);
    }

    public CPlugCrystal? MeshCrystal
    {
        get => meshCrystalRef?.Resolve();
        set => NodeRef.SetEmbedded(ref meshCrystalRef, value);
    }

    public CGameActionModel? PickupActionModel
    {
        get => pickupActionModelRef?.Resolve();
        set => NodeRef.SetEmbedded(ref pickupActionModelRef, value);
    }

    public CPlugSolid? Solid
    {
        get => solidRef?.Resolve();
        set => NodeRef.SetEmbedded(ref solidRef, value);
    }

    internal NodeRefList<CGameActionModel>? GetTriggeredActionsInterfaceReferences() => triggeredActions;

    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGameCommonItemEntityModelEdition owner;

        internal NodeRefView(CGameCommonItemEntityModelEdition owner) => this.owner = owner;

        public NodeRef<CPlugCrystal> CustomHitShapeCrystal => NodeRef.GetOrCreate(ref owner.customHitShapeCrystalRef);
        public NodeRef<CPlugCrystal> CustomTriggerShapeCrystal => NodeRef.GetOrCreate(ref owner.customTriggerShapeCrystalRef);
        public NodeRef<CPlugParticleEmitterModel> DestroyParticleModel => NodeRef.GetOrCreate(ref owner.destroyParticleModelRef);
        /// <summary>
        /// Null when no list is assigned, whereas each other member of the view returns the result
        /// of GetOrCreate.
        /// </summary>
        public IReadOnlyList<NodeRef<CGameActionModel>>? TriggeredActions => owner.triggeredActions?.References;
        public NodeRef<CPlugAnimLocSimple> LocAnim => NodeRef.GetOrCreate(ref owner.locAnimRef);
        public NodeRef<CPlugCrystal> MeshCrystal => NodeRef.GetOrCreate(ref owner.meshCrystalRef);
        public NodeRef<CGameActionModel> PickupActionModel => NodeRef.GetOrCreate(ref owner.pickupActionModelRef);
        public NodeRef<CPlugSolid> Solid => NodeRef.GetOrCreate(ref owner.solidRef);
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        yield return new("CustomHitShapeCrystal", NodeRef.GetOrCreate(ref customHitShapeCrystalRef));
        yield return new("CustomTriggerShapeCrystal", NodeRef.GetOrCreate(ref customTriggerShapeCrystalRef));
        yield return new("DestroyParticleModel", NodeRef.GetOrCreate(ref destroyParticleModelRef));
        // Triggered action entries come after DestroyParticleModel and before LocAnim; for a list
        // of two the names are TriggeredActions[0] and TriggeredActions[1].
        if (triggeredActions is not null)
        {
            for (var i = 0; i < triggeredActions.Count; i++)
            {
                yield return new($"TriggeredActions[{i}]", triggeredActions.Get(i));
            }
        }

        yield return new("LocAnim", NodeRef.GetOrCreate(ref locAnimRef));
        yield return new("MeshCrystal", NodeRef.GetOrCreate(ref meshCrystalRef));
        yield return new("PickupActionModel", NodeRef.GetOrCreate(ref pickupActionModelRef));
        // Solid is the last pair, so a caller collecting names gets the base ones, then three
        // single entries, the list entries, and four more single entries.
        yield return new("Solid", NodeRef.GetOrCreate(ref solidRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        // The clone is cast to this class for each assignment, so it has to be a
        // CGameCommonItemEntityModelEdition; the list goes through the same context.Clone call as
        // the single references.
        base.DeepCloneFields(clone, context);
        ((CGameCommonItemEntityModelEdition)clone).customHitShapeCrystalRef = context.Clone(customHitShapeCrystalRef);
        ((CGameCommonItemEntityModelEdition)clone).customTriggerShapeCrystalRef = context.Clone(customTriggerShapeCrystalRef);
        ((CGameCommonItemEntityModelEdition)clone).destroyParticleModelRef = context.Clone(destroyParticleModelRef);
        ((CGameCommonItemEntityModelEdition)clone).triggeredActions = context.Clone(triggeredActions);
        ((CGameCommonItemEntityModelEdition)clone).locAnimRef = context.Clone(locAnimRef);
        ((CGameCommonItemEntityModelEdition)clone).meshCrystalRef = context.Clone(meshCrystalRef);
        ((CGameCommonItemEntityModelEdition)clone).pickupActionModelRef = context.Clone(pickupActionModelRef);
        ((CGameCommonItemEntityModelEdition)clone).solidRef = context.Clone(solidRef);
    }
}
