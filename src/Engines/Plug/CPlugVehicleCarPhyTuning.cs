/*
 * Keeps eight single links and three lists of camera-control links for this node, storing the
 * single links as nullable NodeRef fields and the lists as NodeRefList objects. Single-link
 * properties resolve on read and write through NodeRef.SetEmbedded, while list properties hand
 * back and accept the stored list object as is. The References view and EnumerateReferences expose
 * the underlying references, creating absent single ones with NodeRef.GetOrCreate and skipping
 * null lists. DeepCloneFields runs the base copy and then clones all eleven fields onto the new
 * node through one DeepCloneContext.
 */
using GBX.NET.Engines.Function;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugVehicleCarPhyTuning</c> (0x090ED000) node
/// </summary>
public partial class CPlugVehicleCarPhyTuning : CMwNod, IClass,
    IPlugVehicleCarPhyTuningTM2020
{
    /// <summary>
    /// Two single links share CFuncKeysReal and two share CPlugCamControlModel, so only the field
    /// name keeps them apart; a null field reads back as a null property.
    /// </summary>
    private NodeRef<CFuncKeysReal>? brakeHeatSpeedFromFBrakeRef;
    private NodeRef<CPlugCamControlModel>? camModelIronSightRef;
    private NodeRef<CPlugCamControlModel>? camModelRearRef;
    private NodeRef<CPlugDynaWaterModel>? dynaWaterModelRef;
    private NodeRef<CPlugVehicleGearBox>? gearBoxRef;
    private NodeRef<CMwRefBuffer>? materialsRef;
    private NodeRef<CPlugVehicleCarPhyShape>? shapeRef;
    private NodeRef<CFuncKeysReal>? waterSplashFromSpeedRef;
    /// <summary>
    /// The three lists have the same element type and may each be null independently; a null list
    /// contributes nothing to the view or to EnumerateReferences.
    /// </summary>
    private NodeRefList<CPlugCamControlModel>? cameraModels;
    private NodeRefList<CPlugCamControlModel>? cameraModels_Alternate;
    private NodeRefList<CPlugCamControlModel>? cameraModels_Console;

    public static uint Id => 0x090ED000;

    internal override uint GetId() => Id;

    public CFuncKeysReal? BrakeHeatSpeedFromFBrake
    {
        // Null means no link, and the ?. stops Resolve being called on it.
        get => brakeHeatSpeedFromFBrakeRef?.Resolve();
        set => NodeRef.SetEmbedded(ref brakeHeatSpeedFromFBrakeRef, value);
    }

    public CPlugCamControlModel? CamModelIronSight
    {
        get => camModelIronSightRef?.Resolve();
        set => NodeRef.SetEmbedded(ref camModelIronSightRef, value);
    }

    public CPlugCamControlModel? CamModelRear
    {
        get => camModelRearRef?.Resolve();
        set => NodeRef.SetEmbedded(ref camModelRearRef, value);
    }

    public CPlugDynaWaterModel? DynaWaterModel
    {
        get => dynaWaterModelRef?.Resolve();
        set => NodeRef.SetEmbedded(ref dynaWaterModelRef, value);
    }

    public CPlugVehicleGearBox? GearBox
    {
        get => gearBoxRef?.Resolve();
        set => NodeRef.SetEmbedded(ref gearBoxRef, value);
    }

    public CMwRefBuffer? Materials
    {
        get => materialsRef?.Resolve();
        set => NodeRef.SetEmbedded(ref materialsRef, value);
    }

    public CPlugVehicleCarPhyShape? Shape
    {
        get => shapeRef?.Resolve();
        set => NodeRef.SetEmbedded(ref shapeRef, value);
    }

    public CFuncKeysReal? WaterSplashFromSpeed
    {
        get => waterSplashFromSpeedRef?.Resolve();
        set => NodeRef.SetEmbedded(ref waterSplashFromSpeedRef, value);
    }

    /// <summary>
    /// Getter and setter pass the list object straight through, so a caller holding it edits this
    /// node's list directly.
    /// </summary>
    public NodeRefList<CPlugCamControlModel>? CameraModels { get => cameraModels; set => cameraModels = value; }

    /// <summary>
    /// Returns the same field as the CameraModels getter, not a copy; the two matching internal
    /// methods below do the same for their lists.
    /// </summary>
    internal NodeRefList<CPlugCamControlModel>? GetCameraModelsInterfaceReferences() => cameraModels;

    public NodeRefList<CPlugCamControlModel>? CameraModels_Alternate { get => cameraModels_Alternate; set => cameraModels_Alternate = value; }

    internal NodeRefList<CPlugCamControlModel>? GetCameraModels_AlternateInterfaceReferences() => cameraModels_Alternate;

    public NodeRefList<CPlugCamControlModel>? CameraModels_Console { get => cameraModels_Console; set => cameraModels_Console = value; }

    internal NodeRefList<CPlugCamControlModel>? GetCameraModels_ConsoleInterfaceReferences() => cameraModels_Console;

    #region NodeRefViews

    /// <summary>
    /// A readonly struct holding just the owner: each property reads, or for single links may fill,
    /// the owner's field at the moment it is accessed.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CPlugVehicleCarPhyTuning owner;

        internal NodeRefView(CPlugVehicleCarPhyTuning owner)
        {
            this.owner = owner;
        }

        public NodeRef<CFuncKeysReal> BrakeHeatSpeedFromFBrake => NodeRef.GetOrCreate(ref owner.brakeHeatSpeedFromFBrakeRef);
        public NodeRef<CPlugCamControlModel> CamModelIronSight => NodeRef.GetOrCreate(ref owner.camModelIronSightRef);
        public NodeRef<CPlugCamControlModel> CamModelRear => NodeRef.GetOrCreate(ref owner.camModelRearRef);
        public NodeRef<CPlugDynaWaterModel> DynaWaterModel => NodeRef.GetOrCreate(ref owner.dynaWaterModelRef);
        public NodeRef<CPlugVehicleGearBox> GearBox => NodeRef.GetOrCreate(ref owner.gearBoxRef);
        public NodeRef<CMwRefBuffer> Materials => NodeRef.GetOrCreate(ref owner.materialsRef);
        public NodeRef<CPlugVehicleCarPhyShape> Shape => NodeRef.GetOrCreate(ref owner.shapeRef);
        public NodeRef<CFuncKeysReal> WaterSplashFromSpeed => NodeRef.GetOrCreate(ref owner.waterSplashFromSpeedRef);
        /// <summary>
        /// List entries come from the list's own References and are null whenever the list field is
        /// null.
        /// </summary>
        public IReadOnlyList<NodeRef<CPlugCamControlModel>>? CameraModels => owner.cameraModels?.References;
        public IReadOnlyList<NodeRef<CPlugCamControlModel>>? CameraModels_Alternate => owner.cameraModels_Alternate?.References;
        public IReadOnlyList<NodeRef<CPlugCamControlModel>>? CameraModels_Console => owner.cameraModels_Console?.References;
    }

    public NodeRefView References => new(this);

    #endregion

    /// <summary>
    /// The base entries come first, then this class's references, and each list item as
    /// "Name[i]".
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
            yield return pair;

        // Each of the eight single links yields one entry, in this order, whether or not a link
        // was set.
        yield return new("BrakeHeatSpeedFromFBrake", NodeRef.GetOrCreate(ref brakeHeatSpeedFromFBrakeRef));
        yield return new("CamModelIronSight", NodeRef.GetOrCreate(ref camModelIronSightRef));
        yield return new("CamModelRear", NodeRef.GetOrCreate(ref camModelRearRef));
        yield return new("DynaWaterModel", NodeRef.GetOrCreate(ref dynaWaterModelRef));
        yield return new("GearBox", NodeRef.GetOrCreate(ref gearBoxRef));
        yield return new("Materials", NodeRef.GetOrCreate(ref materialsRef));
        yield return new("Shape", NodeRef.GetOrCreate(ref shapeRef));
        yield return new("WaterSplashFromSpeed", NodeRef.GetOrCreate(ref waterSplashFromSpeedRef));

        // Lists come after all single links, in the order CameraModels, CameraModels_Alternate,
        // CameraModels_Console; for example, two main cameras, a null alternate list and one
        // console camera give CameraModels[0], CameraModels[1], CameraModels_Console[0].
        if (cameraModels is not null)
        {
            for (var i = 0; i < cameraModels.Count; i++)
                yield return new($"CameraModels[{i}]", cameraModels.Get(i));
        }

        if (cameraModels_Alternate is not null)
        {
            for (var i = 0; i < cameraModels_Alternate.Count; i++)
                yield return new($"CameraModels_Alternate[{i}]", cameraModels_Alternate.Get(i));
        }

        if (cameraModels_Console is not null)
        {
            for (var i = 0; i < cameraModels_Console.Count; i++)
                yield return new($"CameraModels_Console[{i}]", cameraModels_Console.Get(i));
        }
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        // The cast throws when clone is not a CPlugVehicleCarPhyTuning; by this point the base
        // class has copied its own fields.
        var n = (CPlugVehicleCarPhyTuning)clone;
        n.brakeHeatSpeedFromFBrakeRef = context.Clone(brakeHeatSpeedFromFBrakeRef);
        n.camModelIronSightRef = context.Clone(camModelIronSightRef);
        n.camModelRearRef = context.Clone(camModelRearRef);
        n.dynaWaterModelRef = context.Clone(dynaWaterModelRef);
        n.gearBoxRef = context.Clone(gearBoxRef);
        n.materialsRef = context.Clone(materialsRef);
        n.shapeRef = context.Clone(shapeRef);
        n.waterSplashFromSpeedRef = context.Clone(waterSplashFromSpeedRef);
        // The lists are passed to the context like the single links, not assigned across directly.
        n.cameraModels = context.Clone(cameraModels);
        n.cameraModels_Alternate = context.Clone(cameraModels_Alternate);
        n.cameraModels_Console = context.Clone(cameraModels_Console);
    }
}
