/*
 * Gives this node one list of CPlugSoundComponent references, exposed as a replaceable property,
 * an internal accessor, a read-only view, named enumeration entries and a clone step.
 */
namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugSoundEngine</c> (0x0908E000) node
/// </summary>
public partial class CPlugSoundEngine : CMwNod, IClass
{
    private NodeRefList<CPlugSoundComponent>? components;

    public static uint Id => 0x0908E000;

    internal override uint GetId() => Id;

    public NodeRefList<CPlugSoundComponent>? Components { get => components; set => components = value; }

    /// <summary>
    /// Returns the same stored list as Components, so null here means no list was set.
    /// </summary>
    internal NodeRefList<CPlugSoundComponent>? GetComponentsInterfaceReferences() => components;

    #region NodeRefViews

    public readonly struct NodeRefView
    {
        private readonly CPlugSoundEngine owner;

        internal NodeRefView(CPlugSoundEngine owner)
        {
            this.owner = owner;
        }

        public IReadOnlyList<NodeRef<CPlugSoundComponent>>? Components => owner.components?.References;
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

        // With no list stored, only the base entries come out; with two components, the extra
        // entries are Components[0] and Components[1].
        if (components is not null)
        {
            for (var i = 0; i < components.Count; i++)
                yield return new($"Components[{i}]", components.Get(i));
        }
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        var n = (CPlugSoundEngine)clone;
        // Only the list field is carried over here; the base fields were handled by the call
        // above.
        n.components = context.Clone(components);
    }
}
