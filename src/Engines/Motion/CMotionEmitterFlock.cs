using GBX.NET.Engines.Plug;

namespace GBX.NET.Engines.Motion;

/// <summary>
/// GameBox class <c>CMotionEmitterFlock</c>.
/// </summary>
/// <remarks>
/// Its class id is not known: 0x0804F000, once listed for it, is the id of
/// <see cref="CMotionManagerTrails"/>. So it declares none, and the class manager does not list it.
///
/// No chunk of this class is known, so its members are set only through code: they are neither
/// read from nor written to a file.
/// </remarks>
public partial class CMotionEmitterFlock : CMwNod
{
    private NodeRef<CPlugFlockModel>? flockModelRef;

    public CPlugFlockModel? FlockModel
    {
        get => flockModelRef?.Resolve();
        set => NodeRef.SetEmbedded(ref flockModelRef, value);
    }

    public NodeRefView References => new(this);

    public readonly struct NodeRefView
    {
        private readonly CMotionEmitterFlock owner;

        internal NodeRefView(CMotionEmitterFlock owner) => this.owner = owner;

        public NodeRef<CPlugFlockModel> FlockModel => NodeRef.GetOrCreate(ref owner.flockModelRef);
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        yield return new("FlockModel", NodeRef.GetOrCreate(ref flockModelRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        var c = (CMotionEmitterFlock)clone;
        c.flockModelRef = context.Clone(flockModelRef);
    }
}
