/*
 * Holds a CSceneFxNod's links: a CSceneFx, a single CSceneFxNod input and a list of further
 * CSceneFxNod inputs. They are exposed as resolved nodes, as NodeRef wrappers through References,
 * and as named pairs through EnumerateReferences. NodInput and NodInputs are separate fields, so
 * setting one leaves the other unchanged.
 */
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Engines.Scene;

/// <summary>
/// GameBox class <c>CSceneFxNod</c> (0x0A03A000).
/// </summary>
/// <remarks>
/// No chunk of this class is known, so its members are set only through code: they are neither
/// read from nor written to a file.
/// </remarks>
public partial class CSceneFxNod : CMwNod, IClass,
    ISceneFxNod,
    ISceneFxNodMembers1<ISceneFxNod>,
    ISceneFxNodMembers2<ISceneFxNod>,
    ISceneFxNodMembers3<ISceneFx>
{
    private NodeRef<CSceneFx>? fxRef;
    private NodeRef<CSceneFxNod>? nodInputRef;
    private NodeRefList<CSceneFxNod>? nodInputs;

    public static uint Id => 0x0A03A000;

    internal override uint GetId() => Id;

    public CSceneFx? Fx
    {
        get => fxRef?.Resolve();
        set => NodeRef.SetEmbedded(ref fxRef, value);
    }

    public CSceneFxNod? NodInput
    {
        get => nodInputRef?.Resolve();
        set => NodeRef.SetEmbedded(ref nodInputRef, value);
    }

    public NodeRefList<CSceneFxNod>? NodInputs { get => nodInputs; set => nodInputs = value; }

    internal NodeRefList<CSceneFxNod>? GetNodInputsInterfaceReferences() => nodInputs;

    public NodeRefView References => new(this);

    public readonly struct NodeRefView
    {
        private readonly CSceneFxNod owner;

        internal NodeRefView(CSceneFxNod owner) => this.owner = owner;

        public NodeRef<CSceneFx> Fx => NodeRef.GetOrCreate(ref owner.fxRef);
        public NodeRef<CSceneFxNod> NodInput => NodeRef.GetOrCreate(ref owner.nodInputRef);
        public IReadOnlyList<NodeRef<CSceneFxNod>>? NodInputs => owner.nodInputs?.References;
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        // Fx and NodInput are yielded even when unset, followed by one NodInputs[i] pair per list
        // item. With a null or empty list, the pairs after the base ones are just Fx and NodInput.
        yield return new("Fx", NodeRef.GetOrCreate(ref fxRef));
        yield return new("NodInput", NodeRef.GetOrCreate(ref nodInputRef));

        if (nodInputs is not null)
        {
            for (var i = 0; i < nodInputs.Count; i++)
            {
                yield return new($"NodInputs[{i}]", nodInputs.Get(i));
            }
        }
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        // The cast needs the clone to be a CSceneFxNod. After the base class has cloned its own
        // fields, each of the three fields is assigned from context.Clone.
        var c = (CSceneFxNod)clone;
        c.fxRef = context.Clone(fxRef);
        c.nodInputRef = context.Clone(nodInputRef);
        c.nodInputs = context.Clone(nodInputs);
    }
}
