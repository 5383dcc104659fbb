using GBX.NET.Interfaces.Motion;

namespace GBX.NET.Engines.Motion;

/// <summary>
/// GameBox class <c>CMotionEmitterLeaves</c> (0x0804C000).
/// </summary>
/// <remarks>
/// No chunk of this class is known, so its members are set only through code: they are neither
/// read from nor written to a file.
/// </remarks>
public partial class CMotionEmitterLeaves : CMwNod, IClass,
    IMotionEmitterLeavesMembers1<IMotionManagerLeaves>
{
    private NodeRef<CMotionManagerLeaves>? managerModelRef;

    public static uint Id => 0x0804C000;

    internal override uint GetId() => Id;

    public CMotionManagerLeaves? ManagerModel
    {
        get => managerModelRef?.Resolve();
        set => NodeRef.SetEmbedded(ref managerModelRef, value);
    }

    public NodeRefView References => new(this);

    public readonly struct NodeRefView
    {
        private readonly CMotionEmitterLeaves owner;

        internal NodeRefView(CMotionEmitterLeaves owner) => this.owner = owner;

        public NodeRef<CMotionManagerLeaves> ManagerModel => NodeRef.GetOrCreate(ref owner.managerModelRef);
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        yield return new("ManagerModel", NodeRef.GetOrCreate(ref managerModelRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        var c = (CMotionEmitterLeaves)clone;
        c.managerModelRef = context.Clone(managerModelRef);
    }
}
