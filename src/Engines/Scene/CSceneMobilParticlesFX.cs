/*
 * Models a particle-effects node holding one motion reference and an optional list of object
 * links. The Motion and ObjectLink properties read and write these fields, the References view
 * exposes the raw NodeRef entries, and EnumerateReferences and DeepCloneFields walk and copy them
 * after the base class, motion first and links second.
 */
using GBX.NET.Engines.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Engines.Scene;

/// <summary>
/// GameBox class <c>CSceneMobilParticlesFX</c> (0x0A080000).
/// </summary>
/// <remarks>
/// No chunk of this class is known, so its members are set only through code: they are neither
/// read from nor written to a file.
/// </remarks>
public partial class CSceneMobilParticlesFX : CMwNod, IClass,
    ISceneMobilParticlesFXTM10,
    ISceneMobilParticlesFXTMPU,
    ISceneMobilParticlesFXTMSX,
    ISceneMobilParticlesFXTMNESWC,
    ISceneMobilParticlesFXTMU,
    ISceneMobilParticlesFXVSK5,
    ISceneMobilParticlesFXTMF,
    ISceneMobilParticlesFXMP3,
    ISceneMobilParticlesFXTMT,
    ISceneMobilParticlesFXMP4,
    ISceneMobilParticlesFXTM2020
{
    private NodeRef<CMotion>? motionRef;
    private NodeRefList<CSceneObjectLink>? objectLink;

    public static uint Id => 0x0A080000;

    internal override uint GetId() => Id;

    public CMotion? Motion
    {
        get => motionRef?.Resolve();
        set => NodeRef.SetEmbedded(ref motionRef, value);
    }

    /// <summary>
    /// Setting replaces the whole list object; null leaves EnumerateReferences yielding no
    /// ObjectLink entries at all.
    /// </summary>
    public NodeRefList<CSceneObjectLink>? ObjectLink { get => objectLink; set => objectLink = value; }

    internal NodeRefList<CSceneObjectLink>? GetObjectLinkInterfaceReferences() => objectLink;

    public NodeRefView References => new(this);

    public readonly struct NodeRefView
    {
        private readonly CSceneMobilParticlesFX owner;

        internal NodeRefView(CSceneMobilParticlesFX owner) => this.owner = owner;

        /// <summary>
        /// The ref reaches the owner's field through the class reference, so the call may assign it
        /// despite the readonly struct.
        /// </summary>
        public NodeRef<CMotion> Motion => NodeRef.GetOrCreate(ref owner.motionRef);
        public IReadOnlyList<NodeRef<CSceneObjectLink>>? ObjectLink => owner.objectLink?.References;
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        // Motion is yielded on every call, even when unset; links follow only when the list
        // exists, named by index such as ObjectLink[0].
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
        // Base fields are cloned first; the cast throws InvalidCastException if clone is of
        // another type.
        var c = (CSceneMobilParticlesFX)clone;
        c.motionRef = context.Clone(motionRef);
        c.objectLink = context.Clone(objectLink);
    }
}
