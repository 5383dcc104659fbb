/*
 * Holds a node with one optional reference to a joint group, exposed as JointGroup. The property
 * resolves or embeds the NodeRef, and the References view hands out the raw slot.
 * EnumerateReferences appends it after the base entries, and DeepCloneFields sets it on a clone
 * through the clone context.
 */
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugAnimSkelBaked</c> (0x09132000) node
/// </summary>
public partial class CPlugAnimSkelBaked : CMwNod, IClass,
    IPlugAnimSkelBaked
{
    private NodeRef<CPlugAnimSkelJointGroup>? jointGroupRef;

    public static uint Id => 0x09132000;

    internal override uint GetId() => Id;

    public CPlugAnimSkelJointGroup? JointGroup
    {
        // The null-conditional call leaves JointGroup null when no NodeRef exists, without calling
        // Resolve.
        get => jointGroupRef?.Resolve();
        set => NodeRef.SetEmbedded(ref jointGroupRef, value);
    }

    #region NodeRefViews

    public readonly struct NodeRefView
    {
        private readonly CPlugAnimSkelBaked owner;

        internal NodeRefView(CPlugAnimSkelBaked owner)
        {
            this.owner = owner;
        }

        public NodeRef<CPlugAnimSkelJointGroup> JointGroup => NodeRef.GetOrCreate(ref owner.jointGroupRef);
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

        yield return new("JointGroup", NodeRef.GetOrCreate(ref jointGroupRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        // The cast throws InvalidCastException if the caller passes a clone of another type, so
        // the clone must already be created as this class.
        var n = (CPlugAnimSkelBaked)clone;
        n.jointGroupRef = context.Clone(jointGroupRef);
    }
}
