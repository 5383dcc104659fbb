/*
 * Holds one motion reference for a camera location node and exposes it three ways, all over the
 * single motionRef field. The Motion property resolves or assigns it, the References view hands
 * out the raw NodeRef, and EnumerateReferences and DeepCloneFields list and copy it after the base
 * class has done its part.
 */
using GBX.NET.Engines.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Engines.Scene;

/// <summary>
/// GameBox class <c>CSceneLocationCamera</c> (0x0A036000).
/// </summary>
/// <remarks>
/// No chunk of this class is known, so its members are set only through code: they are neither
/// read from nor written to a file.
/// </remarks>
public partial class CSceneLocationCamera : CMwNod, IClass,
    ISceneLocationCameraTM10,
    ISceneLocationCameraTMPU,
    ISceneLocationCameraTMSX,
    ISceneLocationCameraTMNESWC,
    ISceneLocationCameraTMU,
    ISceneLocationCameraVSK5,
    ISceneLocationCameraTMF,
    ISceneLocationCameraMP3,
    ISceneLocationCameraTMT,
    ISceneLocationCameraMP4,
    ISceneLocationCameraTM2020
{
    private NodeRef<CMotion>? motionRef;

    public static uint Id => 0x0A036000;

    internal override uint GetId() => Id;

    public CMotion? Motion
    {
        get => motionRef?.Resolve();
        set => NodeRef.SetEmbedded(ref motionRef, value);
    }

    public NodeRefView References => new(this);

    public readonly struct NodeRefView
    {
        private readonly CSceneLocationCamera owner;

        internal NodeRefView(CSceneLocationCamera owner) => this.owner = owner;

        /// <summary>
        /// owner is a class, so ref owner.motionRef reaches the camera's own field, and the call
        /// may assign it even from inside this readonly struct.
        /// </summary>
        public NodeRef<CMotion> Motion => NodeRef.GetOrCreate(ref owner.motionRef);
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        // The Motion entry is yielded on every enumeration, even before a motion is set, because
        // GetOrCreate is handed the field itself rather than its current value.
        yield return new("Motion", NodeRef.GetOrCreate(ref motionRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        var c = (CSceneLocationCamera)clone;
        c.motionRef = context.Clone(motionRef);
    }
}
