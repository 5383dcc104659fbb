/*
 * Holds a node with one optional reference to a CPlugSkel, exposed as Skel. The property resolves
 * or embeds the NodeRef, and the References view hands out the raw slot. EnumerateReferences
 * appends it after the base entries, and DeepCloneFields sets it on the clone from the clone
 * context.
 */
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugAnimSkelEdition</c> (0x09134000) node
/// </summary>
public partial class CPlugAnimSkelEdition : CMwNod, IClass,
    IPlugAnimSkelEdition, IPlugAnimSkelEditionMP4
{
    private NodeRef<CPlugSkel>? skelRef;

    public static uint Id => 0x09134000;

    internal override uint GetId() => Id;

    public CPlugSkel? Skel
    {
        get => skelRef?.Resolve();
        set => NodeRef.SetEmbedded(ref skelRef, value);
    }

    #region NodeRefViews

    public readonly struct NodeRefView
    {
        private readonly CPlugAnimSkelEdition owner;

        internal NodeRefView(CPlugAnimSkelEdition owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// owner is a class reference, so ref owner.skelRef reaches the node's own field even
        /// inside this readonly struct; readonly only stops owner itself from being reassigned.
        /// </summary>
        public NodeRef<CPlugSkel> Skel => NodeRef.GetOrCreate(ref owner.skelRef);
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

        yield return new("Skel", NodeRef.GetOrCreate(ref skelRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        var n = (CPlugAnimSkelEdition)clone;
        n.skelRef = context.Clone(skelRef);
    }
}
