/*
 * Holds a vehicle node's links to six other nodes: a motion, a list of object links, an
 * environment, a material buffer, a shared visual model and physics tunings. Each single link
 * lives in a nullable NodeRef field. The public properties resolve that field on read and write it
 * through NodeRef.SetEmbedded. The list is stored and returned as it is. The References view,
 * EnumerateReferences and DeepCloneFields each walk the same six fields, so a new link must be
 * added to all three or it will be missed when enumerating or cloning.
 */
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Plug;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Engines.Scene;

/// <summary>
/// GameBox class <c>CSceneVehicle</c> (0x0A060000).
/// </summary>
/// <remarks>
/// No chunk of this class is known, so its members are set only through code: they are neither
/// read from nor written to a file.
/// </remarks>
public partial class CSceneVehicle : CMwNod, IClass,
    ISceneVehicleMembers1<ISceneVehicleEnvironment, IMwRefBuffer, IPlugVehicleVisModelShared, IPlugVehiclePhyTunings>,
    ISceneVehicleTM10,
    ISceneVehicleTMPU,
    ISceneVehicleTMSX,
    ISceneVehicleTMNESWC,
    ISceneVehicleTMU,
    ISceneVehicleVSK5,
    ISceneVehicleTMF,
    ISceneVehicleMP3,
    ISceneVehicleTMT,
    ISceneVehicleMP4,
    ISceneVehicleTM2020
{
    /// <summary>
    /// Starts null, and while it is null the Motion getter returns null without calling Resolve.
    /// </summary>
    private NodeRef<CMotion>? motionRef;
    /// <summary>
    /// Unlike the single links, the list is kept without any resolution step. A null list means no
    /// object links, and EnumerateReferences then yields no ObjectLink pairs.
    /// </summary>
    private NodeRefList<CSceneObjectLink>? objectLink;
    private NodeRef<CSceneVehicleEnvironment>? environmentRef;
    private NodeRef<CMwRefBuffer>? vehicleMaterialsRef;
    private NodeRef<CPlugVehicleVisModelShared>? vehicleStructRef;
    private NodeRef<CPlugVehiclePhyTunings>? vehicleTuningsRef;

    public static uint Id => 0x0A060000;

    internal override uint GetId() => Id;

    public CMotion? Motion
    {
        get => motionRef?.Resolve();
        // SetEmbedded receives the field by ref, so it can create or replace the NodeRef in place
        // rather than only changing its target; the four setters below work the same way.
        set => NodeRef.SetEmbedded(ref motionRef, value);
    }

    public NodeRefList<CSceneObjectLink>? ObjectLink { get => objectLink; set => objectLink = value; }

    public CSceneVehicleEnvironment? Environment
    {
        get => environmentRef?.Resolve();
        set => NodeRef.SetEmbedded(ref environmentRef, value);
    }

    public CMwRefBuffer? VehicleMaterials
    {
        get => vehicleMaterialsRef?.Resolve();
        set => NodeRef.SetEmbedded(ref vehicleMaterialsRef, value);
    }

    public CPlugVehicleVisModelShared? VehicleStruct
    {
        get => vehicleStructRef?.Resolve();
        set => NodeRef.SetEmbedded(ref vehicleStructRef, value);
    }

    public CPlugVehiclePhyTunings? VehicleTunings
    {
        get => vehicleTuningsRef?.Resolve();
        set => NodeRef.SetEmbedded(ref vehicleTuningsRef, value);
    }

    /// <summary>
    /// Returns the stored list itself, not a copy, so it is null when no list is set and shows
    /// every change made through ObjectLink.
    /// </summary>
    internal NodeRefList<CSceneObjectLink>? GetObjectLinkInterfaceReferences() => objectLink;

    /// <summary>
    /// Each read builds a new view over this instance. The view holds only the owner, so it always
    /// reflects the fields as they are at the moment of access.
    /// </summary>
    public NodeRefView References => new(this);

    public readonly struct NodeRefView
    {
        private readonly CSceneVehicle owner;

        internal NodeRefView(CSceneVehicle owner) => this.owner = owner;

        /// <summary>
        /// Unlike the Motion property, this cannot give null: the field goes by ref to
        /// NodeRef.GetOrCreate, whose result type is non-null, so the call may fill the field.
        /// </summary>
        public NodeRef<CMotion> Motion => NodeRef.GetOrCreate(ref owner.motionRef);
        /// <summary>
        /// The list has no GetOrCreate step: with no list set, this gives null rather than an empty
        /// list.
        /// </summary>
        public IReadOnlyList<NodeRef<CSceneObjectLink>>? ObjectLink => owner.objectLink?.References;
        public NodeRef<CSceneVehicleEnvironment> Environment => NodeRef.GetOrCreate(ref owner.environmentRef);
        public NodeRef<CMwRefBuffer> VehicleMaterials => NodeRef.GetOrCreate(ref owner.vehicleMaterialsRef);
        public NodeRef<CPlugVehicleVisModelShared> VehicleStruct => NodeRef.GetOrCreate(ref owner.vehicleStructRef);
        public NodeRef<CPlugVehiclePhyTunings> VehicleTunings => NodeRef.GetOrCreate(ref owner.vehicleTuningsRef);
    }

    /// <summary>
    /// This is an iterator, so nothing runs until it is enumerated, and each GetOrCreate call
    /// happens only when its item is reached. With two object links, the order after the base pairs
    /// is Motion, ObjectLink[0], ObjectLink[1], Environment, VehicleMaterials, VehicleStruct,
    /// VehicleTunings.
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        yield return new("Motion", NodeRef.GetOrCreate(ref motionRef));

        if (objectLink is not null)
        {
            for (var i = 0; i < objectLink.Count; i++)
            {
                // The index in the key keeps names unique per entry. Entries are taken with Get(i)
                // as they stand, without any GetOrCreate.
                yield return new($"ObjectLink[{i}]", objectLink.Get(i));
            }
        }
        yield return new("Environment", NodeRef.GetOrCreate(ref environmentRef));
        yield return new("VehicleMaterials", NodeRef.GetOrCreate(ref vehicleMaterialsRef));
        yield return new("VehicleStruct", NodeRef.GetOrCreate(ref vehicleStructRef));
        yield return new("VehicleTunings", NodeRef.GetOrCreate(ref vehicleTuningsRef));
    }

    /// <summary>
    /// The base class copies its own fields first; this override then fills only the six fields
    /// declared here.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        // Throws InvalidCastException if the clone passed in is not a CSceneVehicle.
        var c = (CSceneVehicle)clone;
        c.motionRef = context.Clone(motionRef);
        // The list goes through context.Clone like the single links, not through plain assignment.
        c.objectLink = context.Clone(objectLink);
        c.environmentRef = context.Clone(environmentRef);
        c.vehicleMaterialsRef = context.Clone(vehicleMaterialsRef);
        c.vehicleStructRef = context.Clone(vehicleStructRef);
        c.vehicleTuningsRef = context.Clone(vehicleTuningsRef);
    }
}
