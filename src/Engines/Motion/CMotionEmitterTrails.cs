using GBX.NET.Interfaces.Motion;

namespace GBX.NET.Engines.Motion;

/// <summary>
/// GameBox class <c>CMotionEmitterTrails</c>.
/// </summary>
/// <remarks>
/// Its class id is not known: 0x0804F000, once listed for it, is the id of
/// <see cref="CMotionManagerTrails"/>. So it declares none, and the class manager does not list it.
///
/// No chunk of this class is known, so its members are set only through code: they are neither
/// read from nor written to a file.
/// </remarks>
public partial class CMotionEmitterTrails : CMwNod,
    IMotionEmitterTrails,
    IMotionEmitterTrailsMembers1<IMotionManagerTrails>
{
    private NodeRef<CMotionManagerTrails>? managerModelRef;

    public CMotionManagerTrails? ManagerModel
    {
        get => managerModelRef?.Resolve();
        set => NodeRef.SetEmbedded(ref managerModelRef, value);
    }

    public NodeRefView References => new(this);

    public readonly struct NodeRefView
    {
        private readonly CMotionEmitterTrails owner;

        internal NodeRefView(CMotionEmitterTrails owner) => this.owner = owner;

        public NodeRef<CMotionManagerTrails> ManagerModel => NodeRef.GetOrCreate(ref owner.managerModelRef);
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
        var c = (CMotionEmitterTrails)clone;
        c.managerModelRef = context.Clone(managerModelRef);
    }
}
