using GBX.NET.Interfaces.Motion;

namespace GBX.NET.Engines.Motion;

/// <summary>
/// GameBox class <c>CMotionPlayer</c> (0x08034000).
/// </summary>
/// <remarks>
/// No chunk of this class is known, so its members are set only through code: they are neither
/// read from nor written to a file.
/// </remarks>
public partial class CMotionPlayer : CMwNod, IClass,
    IMotionPlayer,
    IMotionPlayerMembers1<IMotionCmdBase>
{
    private NodeRef<CMotionCmdBase>? baseRef;

    public static uint Id => 0x08034000;

    internal override uint GetId() => Id;

    public CMotionCmdBase? Base
    {
        get => baseRef?.Resolve();
        set => NodeRef.SetEmbedded(ref baseRef, value);
    }

    public NodeRefView References => new(this);

    public readonly struct NodeRefView
    {
        private readonly CMotionPlayer owner;

        internal NodeRefView(CMotionPlayer owner) => this.owner = owner;

        public NodeRef<CMotionCmdBase> Base => NodeRef.GetOrCreate(ref owner.baseRef);
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        yield return new("Base", NodeRef.GetOrCreate(ref baseRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        var c = (CMotionPlayer)clone;
        c.baseRef = context.Clone(baseRef);
    }
}
