using GBX.NET.Interfaces.VirtualSkipper;

namespace GBX.NET.Engines.VirtualSkipper;

/// <summary>
/// GameBox class <c>CVskTraffic</c> (0x21066000).
/// </summary>
/// <remarks>
/// No chunk of this class is known, so its members are set only through code: they are neither
/// read from nor written to a file.
/// </remarks>
public partial class CVskTraffic : CMwNod, IClass,
    IVskTraffic,
    IVskTrafficVSK5
{
    private NodeRefList<CVskTrafficPath>? paths;

    public static uint Id => 0x21066000;

    internal override uint GetId() => Id;

    public NodeRefList<CVskTrafficPath>? Paths { get => paths; set => paths = value; }

    internal NodeRefList<CVskTrafficPath>? GetPathsInterfaceReferences() => paths;

    public NodeRefView References => new(this);

    public readonly struct NodeRefView
    {
        private readonly CVskTraffic owner;

        internal NodeRefView(CVskTraffic owner) => this.owner = owner;

        public IReadOnlyList<NodeRef<CVskTrafficPath>>? Paths => owner.paths?.References;
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        if (paths is not null)
        {
            for (var i = 0; i < paths.Count; i++)
            {
                yield return new($"Paths[{i}]", paths.Get(i));
            }
        }
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        var c = (CVskTraffic)clone;
        c.paths = context.Clone(paths);
    }
}
