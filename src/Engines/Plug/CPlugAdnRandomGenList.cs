/*
 * Keeps a list of CPlugAdnRandomGen node references and shows it as the list itself, as a
 * read-only view of its references, and as named entries for walking the node graph. Deep cloning
 * gives the copy its own list.
 */
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugAdnRandomGenList</c> (0x09157000) node
/// </summary>
public partial class CPlugAdnRandomGenList : CMwNod, IClass,
    IPlugAdnRandomGenList, IPlugAdnRandomGenListTM2020
{
    private NodeRefList<CPlugAdnRandomGen>? datas;

    public static uint Id => 0x09157000;

    internal override uint GetId() => Id;

    public NodeRefList<CPlugAdnRandomGen>? Datas { get => datas; set => datas = value; }

    /// <summary>
    /// Returns the field itself, not a copy, so changes made through it show in Datas.
    /// </summary>
    internal NodeRefList<CPlugAdnRandomGen>? GetDatasInterfaceReferences() => datas;

    #region NodeRefViews

    /// <summary>
    /// The view keeps only its owner, so a Datas list set after the view was taken is still the one
    /// it reads.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CPlugAdnRandomGenList owner;

        internal NodeRefView(CPlugAdnRandomGenList owner)
        {
            this.owner = owner;
        }

        public IReadOnlyList<NodeRef<CPlugAdnRandomGen>>? Datas => owner.datas?.References;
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

        // An unset list adds no entries, and neither does an empty one.
        if (datas is not null)
        {
            for (var i = 0; i < datas.Count; i++)
                yield return new($"Datas[{i}]", datas.Get(i));
        }
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        var n = (CPlugAdnRandomGenList)clone;
        // Without this, the memberwise copy would share the original's list.
        n.datas = context.Clone(datas);
    }
}
