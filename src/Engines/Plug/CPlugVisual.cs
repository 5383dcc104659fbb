/*
 * Holds an optional list of vertex-stream nodes and offers it both as the list and as a read-only
 * view of its references. Each item is named by index when references are enumerated, and on deep
 * copy the list goes to the clone context after the base class has copied its own fields.
 */
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugVisual</c> (0x09006000) node
/// </summary>
public partial class CPlugVisual : CMwNod, IClass,
    IPlugVisual, IPlugVisualTM10, IPlugVisualTMPU,
    IPlugVisualTMSX, IPlugVisualTMNESWC, IPlugVisualTMU,
    IPlugVisualVSK5, IPlugVisualTMF, IPlugVisualMP3,
    IPlugVisualTMT, IPlugVisualMP4, IPlugVisualTM2020
{
    private NodeRefList<CPlugVertexStream>? vertexStreams;

    public static uint Id => 0x09006000;

    internal override uint GetId() => Id;

    public NodeRefList<CPlugVertexStream>? VertexStreams { get => vertexStreams; set => vertexStreams = value; }

    internal NodeRefList<CPlugVertexStream>? GetVertexStreamsInterfaceReferences() => vertexStreams;

    #region NodeRefViews

    /// <summary>
    /// Keeps only the owning node, so every property read reflects the owner's current list rather
    /// than a copy taken when the view was made.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CPlugVisual owner;

        internal NodeRefView(CPlugVisual owner)
        {
            this.owner = owner;
        }

        public IReadOnlyList<NodeRef<CPlugVertexStream>>? VertexStreams => owner.vertexStreams?.References;
    }

    public NodeRefView References => new(this);

    #endregion

    /// <summary>
    /// The base entries come first, then this class's references, and each list item as
    /// "Name[i]".
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
            yield return pair;

        if (vertexStreams is not null)
        {
            for (var i = 0; i < vertexStreams.Count; i++)
                yield return new($"VertexStreams[{i}]", vertexStreams.Get(i));
        }
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        // Base fields are copied first; the explicit cast below then throws if the clone is not a
        // CPlugVisual.
        base.DeepCloneFields(clone, context);

        var n = (CPlugVisual)clone;
        n.vertexStreams = context.Clone(vertexStreams);
    }
}
