using GBX.NET.Interfaces.MwFoundations;

namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// GameBox class <c>CMwCmdIf</c> (0x01036000). A conditional script command with the block to run
/// and the block to run otherwise.
/// </summary>
/// <remarks>
/// No chunk of this class is known, so its members are set only through code: they are neither
/// read from nor written to a file.
/// </remarks>
public partial class CMwCmdIf : CMwNod, IClass,
    IMwCmdIf,
    IMwCmdIfMembers1<IMwCmdBlockTM10>,
    IMwCmdIfMembers1<IMwCmdBlockTMPU>,
    IMwCmdIfMembers1<IMwCmdBlockTMSX>,
    IMwCmdIfMembers1<IMwCmdBlockTMNESWC>,
    IMwCmdIfMembers1<IMwCmdBlockTMU>,
    IMwCmdIfMembers1<IMwCmdBlockVSK5>,
    IMwCmdIfMembers1<IMwCmdBlockTMF>
{
    private NodeRef<CMwCmdBlock>? ifBlockRef;
    private NodeRef<CMwCmdBlock>? elseBlockRef;

    public static uint Id => 0x01036000;

    internal override uint GetId() => Id;

    public CMwCmdBlock? IfBlock
    {
        get => ifBlockRef?.Resolve();
        set => NodeRef.SetEmbedded(ref ifBlockRef, value);
    }

    public CMwCmdBlock? ElseBlock
    {
        get => elseBlockRef?.Resolve();
        set => NodeRef.SetEmbedded(ref elseBlockRef, value);
    }

    public NodeRefView References => new(this);

    public readonly struct NodeRefView
    {
        private readonly CMwCmdIf owner;

        internal NodeRefView(CMwCmdIf owner) => this.owner = owner;

        public NodeRef<CMwCmdBlock> IfBlock => NodeRef.GetOrCreate(ref owner.ifBlockRef);
        public NodeRef<CMwCmdBlock> ElseBlock => NodeRef.GetOrCreate(ref owner.elseBlockRef);
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        yield return new("IfBlock", NodeRef.GetOrCreate(ref ifBlockRef));
        yield return new("ElseBlock", NodeRef.GetOrCreate(ref elseBlockRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        var c = (CMwCmdIf)clone;
        c.ifBlockRef = context.Clone(ifBlockRef);
        c.elseBlockRef = context.Clone(elseBlockRef);
    }
}
