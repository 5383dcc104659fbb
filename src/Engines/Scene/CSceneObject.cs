using GBX.NET.Engines.Motion;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Engines.Scene;

/// <summary>
/// GameBox class <c>CSceneObject</c> (0x0A005000). Base of <see cref="CSceneLocation"/> and
/// <see cref="CSceneMobil"/>.
/// </summary>
/// <remarks>
/// No chunk of this class is known, so its members are set only through code: they are neither
/// read from nor written to a file.
/// </remarks>
public partial class CSceneObject : CMwNod, IClass,
    ISceneObject,
    ISceneObjectMembers1<IMotionTM10>,
    ISceneObjectMembers1<IMotionTMPU>,
    ISceneObjectMembers1<IMotionTMSX>,
    ISceneObjectMembers1<IMotionTMNESWC>,
    ISceneObjectMembers1<IMotionTMU>,
    ISceneObjectMembers1<IMotionVSK5>,
    ISceneObjectMembers1<IMotionTMF>,
    ISceneObjectMembers1<IMotionMP3>,
    ISceneObjectMembers1<IMotionTMT>,
    ISceneObjectMembers1<IMotionMP4>,
    ISceneObjectMembers1<IMotionTM2020>,
    ISceneObjectMP4
{
    private NodeRef<CMotion>? motionRef;

    public static uint Id => 0x0A005000;

    internal override uint GetId() => Id;

    public CMotion? Motion
    {
        get => motionRef?.Resolve();
        set => NodeRef.SetEmbedded(ref motionRef, value);
    }

    public NodeRefView References => new(this);

    public readonly struct NodeRefView
    {
        private readonly CSceneObject owner;

        internal NodeRefView(CSceneObject owner) => this.owner = owner;

        public NodeRef<CMotion> Motion => NodeRef.GetOrCreate(ref owner.motionRef);
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        yield return new("Motion", NodeRef.GetOrCreate(ref motionRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        var c = (CSceneObject)clone;
        c.motionRef = context.Clone(motionRef);
    }
}
