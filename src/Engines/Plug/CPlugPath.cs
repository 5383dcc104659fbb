/*
 * Holds an optional list of poly-line references. It is exposed as the list itself and as
 * read-only wrappers through References. EnumerateReferences yields it entry by entry, and
 * DeepCloneFields clones it.
 */
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugPath</c> (0x09119000) node
/// </summary>
public partial class CPlugPath : CMwNod, IClass,
    IPlugPath, IPlugPathTM2020, IPlugPathMP4
{
    private NodeRefList<CPlugPolyLine3>? polyLines;

    public static uint Id => 0x09119000;

    internal override uint GetId() => Id;

    /// <summary>
    /// Setting null removes every poly-line entry from EnumerateReferences and makes the view
    /// return null.
    /// </summary>
    public NodeRefList<CPlugPolyLine3>? PolyLines { get => polyLines; set => polyLines = value; }

    /// <summary>
    /// Returns the same list object as PolyLines, not a copy.
    /// </summary>
    internal NodeRefList<CPlugPolyLine3>? GetPolyLinesInterfaceReferences() => polyLines;

    #region NodeRefViews

    public readonly struct NodeRefView
    {
        private readonly CPlugPath owner;

        internal NodeRefView(CPlugPath owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Null rather than empty when no list is set, so callers must null-check.
        /// </summary>
        public IReadOnlyList<NodeRef<CPlugPolyLine3>>? PolyLines => owner.polyLines?.References;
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

        // Two poly-lines give PolyLines[0] and PolyLines[1]; null or empty gives nothing beyond
        // the base entries.
        if (polyLines is not null)
        {
            for (var i = 0; i < polyLines.Count; i++)
                yield return new($"PolyLines[{i}]", polyLines.Get(i));
        }
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        // The cast throws if the clone is not a CPlugPath.
        var n = (CPlugPath)clone;
        n.polyLines = context.Clone(polyLines);
    }
}
