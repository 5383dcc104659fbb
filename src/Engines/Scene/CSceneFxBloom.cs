namespace GBX.NET.Engines.Scene;

/// <summary>
/// GameBox class <c>CSceneFxBloom</c> (0x0A03B000).
/// </summary>
/// <remarks>
/// No chunk of this class is known, so its members are set only through code: they are neither
/// read from nor written to a file.
/// </remarks>
public partial class CSceneFxBloom : CMwNod, IClass
{
    private NodeRefList<CSceneFxBloomData>? datas;

    public static uint Id => 0x0A03B000;

    internal override uint GetId() => Id;

    public NodeRefList<CSceneFxBloomData>? Datas { get => datas; set => datas = value; }

    internal NodeRefList<CSceneFxBloomData>? GetDatasInterfaceReferences() => datas;

    public NodeRefView References => new(this);

    public readonly struct NodeRefView
    {
        private readonly CSceneFxBloom owner;

        internal NodeRefView(CSceneFxBloom owner) => this.owner = owner;

        public IReadOnlyList<NodeRef<CSceneFxBloomData>>? Datas => owner.datas?.References;
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        if (datas is not null)
        {
            for (var i = 0; i < datas.Count; i++)
            {
                yield return new($"Datas[{i}]", datas.Get(i));
            }
        }
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        var c = (CSceneFxBloom)clone;
        c.datas = context.Clone(datas);
    }
}
