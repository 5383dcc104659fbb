using GBX.NET.Engines.Motion;

namespace GBX.NET.Engines.Scene;

/// <summary>
/// GameBox class <c>CScene</c> (0x0A001000).
/// </summary>
/// <remarks>
/// No chunk of this class is known, so its members are set only through code: they are neither
/// read from nor written to a file.
/// </remarks>
public partial class CScene : CMwNod, IClass
{
    private NodeRefList<CMotionManager>? motionManagerModels;

    public static uint Id => 0x0A001000;

    internal override uint GetId() => Id;

    public NodeRefList<CMotionManager>? MotionManagerModels { get => motionManagerModels; set => motionManagerModels = value; }

    internal NodeRefList<CMotionManager>? GetMotionManagerModelsInterfaceReferences() => motionManagerModels;

    public NodeRefView References => new(this);

    public readonly struct NodeRefView
    {
        private readonly CScene owner;

        internal NodeRefView(CScene owner) => this.owner = owner;

        public IReadOnlyList<NodeRef<CMotionManager>>? MotionManagerModels => owner.motionManagerModels?.References;
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        if (motionManagerModels is not null)
        {
            for (var i = 0; i < motionManagerModels.Count; i++)
            {
                yield return new($"MotionManagerModels[{i}]", motionManagerModels.Get(i));
            }
        }
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        var c = (CScene)clone;
        c.motionManagerModels = context.Clone(motionManagerModels);
    }
}
