using GBX.NET.Interfaces.MwFoundations;

namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// GameBox class <c>CMwCmdBlock</c> (0x01030000). A block of script commands; base of
/// <see cref="CMwCmdBlockMain"/>.
/// </summary>
/// <remarks>
/// No chunk of this class is known, so its members are set only through code: they are neither
/// read from nor written to a file.
/// </remarks>
public partial class CMwCmdBlock : CMwNod, IClass,
    IMwCmdBlock,
    IMwCmdBlockTM10,
    IMwCmdBlockTMPU,
    IMwCmdBlockTMSX,
    IMwCmdBlockTMNESWC,
    IMwCmdBlockTMU,
    IMwCmdBlockVSK5,
    IMwCmdBlockTMF
{
    private NodeRefList<CMwCmdScript>? cmds;

    public static uint Id => 0x01030000;

    internal override uint GetId() => Id;

    public NodeRefList<CMwCmdScript>? Cmds { get => cmds; set => cmds = value; }

    public NodeRefView References => new(this);

    public readonly struct NodeRefView
    {
        private readonly CMwCmdBlock owner;

        internal NodeRefView(CMwCmdBlock owner) => this.owner = owner;

        public IReadOnlyList<NodeRef<CMwCmdScript>>? Cmds => owner.cmds?.References;
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        if (cmds is not null)
        {
            for (var i = 0; i < cmds.Count; i++)
            {
                yield return new($"Cmds[{i}]", cmds.Get(i));
            }
        }
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        var c = (CMwCmdBlock)clone;
        c.cmds = context.Clone(cmds);
    }
}
