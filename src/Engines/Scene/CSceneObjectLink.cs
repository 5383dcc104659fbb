using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Engines.Scene;

/// <summary>
/// GameBox class <c>CSceneObjectLink</c> (0x0A014000).
/// </summary>
/// <remarks>
/// No chunk of this class is known, so its members are set only through code: they are neither
/// read from nor written to a file.
/// </remarks>
public partial class CSceneObjectLink : CMwNod, IClass,
    ISceneObjectLink,
    ISceneObjectLinkMembers1<ISceneObjectMP4>,
    ISceneObjectLinkTM10,
    ISceneObjectLinkTMPU,
    ISceneObjectLinkTMSX,
    ISceneObjectLinkTMNESWC,
    ISceneObjectLinkTMU,
    ISceneObjectLinkVSK5,
    ISceneObjectLinkTMF,
    ISceneObjectLinkMP3,
    ISceneObjectLinkTMT,
    ISceneObjectLinkMP4,
    ISceneObjectLinkTM2020
{
    private NodeRef<CSceneObject>? objectRef;

    public static uint Id => 0x0A014000;

    internal override uint GetId() => Id;

    public CSceneObject? Object
    {
        get => objectRef?.Resolve();
        set => NodeRef.SetEmbedded(ref objectRef, value);
    }

    public NodeRefView References => new(this);

    public readonly struct NodeRefView
    {
        private readonly CSceneObjectLink owner;

        internal NodeRefView(CSceneObjectLink owner) => this.owner = owner;

        public NodeRef<CSceneObject> Object => NodeRef.GetOrCreate(ref owner.objectRef);
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        yield return new("Object", NodeRef.GetOrCreate(ref objectRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        var c = (CSceneObjectLink)clone;
        c.objectRef = context.Clone(objectRef);
    }
}
