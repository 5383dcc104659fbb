/*
 * Keeps a car node's links to a motion and to a list of object links, handled the same way as in
 * CSceneVehicle. The Motion property resolves its NodeRef on read and writes through
 * NodeRef.SetEmbedded, while ObjectLink stores the list directly. References, EnumerateReferences
 * and DeepCloneFields each cover both fields, so a new field must be added to all three.
 */
using GBX.NET.Engines.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Engines.Scene;

/// <summary>
/// GameBox class <c>CSceneVehicleCar</c> (0x0A02B000). Base of
/// <see cref="CSceneToyVehicleTrackMania"/>.
/// </summary>
/// <remarks>
/// No chunk of this class is known, so its members are set only through code: they are neither
/// read from nor written to a file.
/// </remarks>
public partial class CSceneVehicleCar : CMwNod, IClass,
    ISceneVehicleCarTM10,
    ISceneVehicleCarTMPU,
    ISceneVehicleCarTMSX,
    ISceneVehicleCarTMNESWC,
    ISceneVehicleCarTMU,
    ISceneVehicleCarVSK5,
    ISceneVehicleCarTMF,
    ISceneVehicleCarMP3,
    ISceneVehicleCarTMT,
    ISceneVehicleCarMP4,
    ISceneVehicleCarTM2020
{
    private NodeRef<CMotion>? motionRef;
    private NodeRefList<CSceneObjectLink>? objectLink;

    public static uint Id => 0x0A02B000;

    internal override uint GetId() => Id;

    public CMotion? Motion
    {
        get => motionRef?.Resolve();
        set => NodeRef.SetEmbedded(ref motionRef, value);
    }

    public NodeRefList<CSceneObjectLink>? ObjectLink { get => objectLink; set => objectLink = value; }

    /// <summary>
    /// Hands back the stored list itself, which is null when none is set.
    /// </summary>
    internal NodeRefList<CSceneObjectLink>? GetObjectLinkInterfaceReferences() => objectLink;

    public NodeRefView References => new(this);

    public readonly struct NodeRefView
    {
        private readonly CSceneVehicleCar owner;

        internal NodeRefView(CSceneVehicleCar owner) => this.owner = owner;

        public NodeRef<CMotion> Motion => NodeRef.GetOrCreate(ref owner.motionRef);
        public IReadOnlyList<NodeRef<CSceneObjectLink>>? ObjectLink => owner.objectLink?.References;
    }

    /// <summary>
    /// Yields the base pairs, then Motion through GetOrCreate, then ObjectLink[0], ObjectLink[1]
    /// and so on. A null list adds no entries, but Motion is still yielded.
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
                yield return new($"ObjectLink[{i}]", objectLink.Get(i));
            }
        }
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        // Runs after the base fields are copied, and throws if the clone is not a
        // CSceneVehicleCar.
        var c = (CSceneVehicleCar)clone;
        c.motionRef = context.Clone(motionRef);
        c.objectLink = context.Clone(objectLink);
    }
}
