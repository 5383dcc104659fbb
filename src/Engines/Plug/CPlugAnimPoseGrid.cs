/*
 * Holds a node with one optional reference to a joint group, exposed as ChannelGroup. The property
 * resolves or embeds it, and the References view exposes the raw NodeRef slot. EnumerateReferences
 * appends it after the base entries, and DeepCloneFields copies it to a clone through the clone
 * context.
 */
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugAnimPoseGrid</c> (0x09136000) node
/// </summary>
public partial class CPlugAnimPoseGrid : CMwNod, IClass,
    IPlugAnimPoseGrid
{
    private NodeRef<CPlugAnimSkelJointGroup>? channelGroupRef;

    public static uint Id => 0x09136000;

    internal override uint GetId() => Id;

    public CPlugAnimSkelJointGroup? ChannelGroup
    {
        get => channelGroupRef?.Resolve();
        set => NodeRef.SetEmbedded(ref channelGroupRef, value);
    }

    #region NodeRefViews

    public readonly struct NodeRefView
    {
        private readonly CPlugAnimPoseGrid owner;

        internal NodeRefView(CPlugAnimPoseGrid owner)
        {
            this.owner = owner;
        }

        public NodeRef<CPlugAnimSkelJointGroup> ChannelGroup => NodeRef.GetOrCreate(ref owner.channelGroupRef);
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

        // Unlike list fields, this entry is yielded even when channelGroupRef is null, and the
        // by-ref call may store a new NodeRef into the field, so enumerating can change this
        // node's state.
        yield return new("ChannelGroup", NodeRef.GetOrCreate(ref channelGroupRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        var n = (CPlugAnimPoseGrid)clone;
        n.channelGroupRef = context.Clone(channelGroupRef);
    }
}
