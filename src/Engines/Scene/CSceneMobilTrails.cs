/*
 * Models a trails node with a motion, an optional list of object links, a message handler and a
 * trail shader, each kept as a NodeRef field. The public properties resolve or assign those
 * fields, the References view hands out the raw NodeRef entries, and EnumerateReferences and
 * DeepCloneFields walk and copy them after the base step in the same order: motion, links, message
 * handler, shader. A new field needs adding in all three places to be listed and cloned.
 */
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Plug;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Engines.Scene;

/// <summary>
/// GameBox class <c>CSceneMobilTrails</c> (0x0A06D000).
/// </summary>
/// <remarks>
/// No chunk of this class is known, so its members are set only through code: they are neither
/// read from nor written to a file.
/// </remarks>
public partial class CSceneMobilTrails : CMwNod, IClass,
    ISceneMobilTrails,
    ISceneMobilTrailsMembers1<IPlugShaderTM10>,
    ISceneMobilTrailsMembers1<IPlugShaderTMPU>,
    ISceneMobilTrailsMembers1<IPlugShaderTMSX>,
    ISceneMobilTrailsMembers1<IPlugShaderTMNESWC>,
    ISceneMobilTrailsMembers1<IPlugShaderTMU>,
    ISceneMobilTrailsMembers1<IPlugShaderVSK5>,
    ISceneMobilTrailsMembers1<IPlugShaderTMF>,
    ISceneMobilTrailsMembers1<IPlugShaderMP3>,
    ISceneMobilTrailsMembers1<IPlugShaderTMT>,
    ISceneMobilTrailsMembers1<IPlugShaderMP4>,
    ISceneMobilTrailsMembers1<IPlugShaderTM2020>,
    ISceneMobilTrailsTM10,
    ISceneMobilTrailsTMPU,
    ISceneMobilTrailsTMSX
{
    private NodeRef<CMotion>? motionRef;
    private NodeRefList<CSceneObjectLink>? objectLink;
    /// <summary>
    /// Like motionRef, stays null until assigned; the MessageHandler getter then returns null
    /// without calling Resolve.
    /// </summary>
    private NodeRef<CSceneMessageHandler>? messageHandlerRef;
    private NodeRef<CPlugShader>? trailShaderRef;

    public static uint Id => 0x0A06D000;

    internal override uint GetId() => Id;

    public CMotion? Motion
    {
        get => motionRef?.Resolve();
        set => NodeRef.SetEmbedded(ref motionRef, value);
    }

    public NodeRefList<CSceneObjectLink>? ObjectLink { get => objectLink; set => objectLink = value; }

    public CSceneMessageHandler? MessageHandler
    {
        get => messageHandlerRef?.Resolve();
        set => NodeRef.SetEmbedded(ref messageHandlerRef, value);
    }

    public CPlugShader? TrailShader
    {
        get => trailShaderRef?.Resolve();
        // The field goes by reference so the helper may assign the stored NodeRef itself.
        set => NodeRef.SetEmbedded(ref trailShaderRef, value);
    }

    internal NodeRefList<CSceneObjectLink>? GetObjectLinkInterfaceReferences() => objectLink;

    public NodeRefView References => new(this);

    public readonly struct NodeRefView
    {
        private readonly CSceneMobilTrails owner;

        internal NodeRefView(CSceneMobilTrails owner) => this.owner = owner;

        public NodeRef<CMotion> Motion => NodeRef.GetOrCreate(ref owner.motionRef);
        /// <summary>
        /// Null when no list is set, while the three single references go through GetOrCreate and
        /// are passed the owner's fields by reference.
        /// </summary>
        public IReadOnlyList<NodeRef<CSceneObjectLink>>? ObjectLink => owner.objectLink?.References;
        public NodeRef<CSceneMessageHandler> MessageHandler => NodeRef.GetOrCreate(ref owner.messageHandlerRef);
        public NodeRef<CPlugShader> TrailShader => NodeRef.GetOrCreate(ref owner.trailShaderRef);
    }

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
        // Yielded on every call, as is TrailShader below, whether or not a node was assigned,
        // because GetOrCreate receives the field itself; only the ObjectLink entries depend on the
        // list existing.
        yield return new("MessageHandler", NodeRef.GetOrCreate(ref messageHandlerRef));
        yield return new("TrailShader", NodeRef.GetOrCreate(ref trailShaderRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        // The cast throws InvalidCastException if clone is not a CSceneMobilTrails; base fields
        // are already copied by this point.
        var c = (CSceneMobilTrails)clone;
        c.motionRef = context.Clone(motionRef);
        c.objectLink = context.Clone(objectLink);
        c.messageHandlerRef = context.Clone(messageHandlerRef);
        c.trailShaderRef = context.Clone(trailShaderRef);
    }
}
