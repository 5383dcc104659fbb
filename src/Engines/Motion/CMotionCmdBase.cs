using GBX.NET.Interfaces.Motion;

namespace GBX.NET.Engines.Motion;

/// <summary>
/// GameBox class <c>CMotionCmdBase</c> (0x08029000).
/// </summary>
/// <remarks>
/// No chunk of this class is known, so its members are set only through code: they are neither
/// read from nor written to a file.
/// </remarks>
public partial class CMotionCmdBase : CMwNod, IClass,
    IMotionCmdBase,
    IMotionCmdBaseMembers1<IMotionCmdBaseParams>
{
    private NodeRef<CMotionCmdBaseParams>? cmdBaseParamsRef;

    public static uint Id => 0x08029000;

    internal override uint GetId() => Id;

    public CMotionCmdBaseParams? CmdBaseParams
    {
        get => cmdBaseParamsRef?.Resolve();
        set => NodeRef.SetEmbedded(ref cmdBaseParamsRef, value);
    }

    public NodeRefView References => new(this);

    public readonly struct NodeRefView
    {
        private readonly CMotionCmdBase owner;

        internal NodeRefView(CMotionCmdBase owner) => this.owner = owner;

        public NodeRef<CMotionCmdBaseParams> CmdBaseParams => NodeRef.GetOrCreate(ref owner.cmdBaseParamsRef);
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        yield return new("CmdBaseParams", NodeRef.GetOrCreate(ref cmdBaseParamsRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        var c = (CMotionCmdBase)clone;
        c.cmdBaseParamsRef = context.Clone(cmdBaseParamsRef);
    }
}
