/*
 * Models a node that holds a list of input binding configs and one single config, each kept as a
 * NodeRef wrapper rather than a direct node. The typed properties read through the wrapper with
 * Resolve and write through NodeRef.SetEmbedded, while References and EnumerateReferences expose
 * the wrappers themselves, base-class references first. DeepCloneFields copies both fields into a
 * clone through the shared DeepCloneContext once the base class has copied its own.
 */
using GBX.NET.Engines.Input;
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameUserProfile</c> (0x031CC000).
/// </summary>
public partial class CGameUserProfile : CMwNod, IClass,
    IGameUserProfileTM2020
{
    /// <summary>
    /// Null until a list is assigned: EnumerateReferences then skips it, and the view's list
    /// property returns null.
    /// </summary>
    private NodeRefList<CInputBindingsConfig>? inputBindingsConfigs;
    private NodeRef<CInputBindingsConfig>? inputBindingsConfigRef;

    public static uint Id => 0x031CC000;

    internal override uint GetId() => Id;

    public NodeRefList<CInputBindingsConfig>? InputBindingsConfigs { get => inputBindingsConfigs; set => inputBindingsConfigs = value; }

    public CInputBindingsConfig? InputBindingsConfig
    {
        // When no wrapper exists the ?. yields null without calling Resolve, so reading does not
        // create a wrapper.
        get => inputBindingsConfigRef?.Resolve();
        set => NodeRef.SetEmbedded(ref inputBindingsConfigRef, value);
    }

    /// <summary>
    /// Returns the field itself, so callers share the list instance that the property, the view and
    /// the clone code all use.
    /// </summary>
    internal NodeRefList<CInputBindingsConfig>? GetInputBindingsConfigsInterfaceReferences() => inputBindingsConfigs;

    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGameUserProfile owner;

        internal NodeRefView(CGameUserProfile owner) => this.owner = owner;

        public IReadOnlyList<NodeRef<CInputBindingsConfig>>? InputBindingsConfigs => owner.inputBindingsConfigs?.References;
        public NodeRef<CInputBindingsConfig> InputBindingsConfig => NodeRef.GetOrCreate(ref owner.inputBindingsConfigRef);
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        if (inputBindingsConfigs is not null)
        {
            for (var i = 0; i < inputBindingsConfigs.Count; i++)
            {
                yield return new($"InputBindingsConfigs[{i}]", inputBindingsConfigs.Get(i));
            }
        }

        yield return new("InputBindingsConfig", NodeRef.GetOrCreate(ref inputBindingsConfigRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        ((CGameUserProfile)clone).inputBindingsConfigs = context.Clone(inputBindingsConfigs);
        ((CGameUserProfile)clone).inputBindingsConfigRef = context.Clone(inputBindingsConfigRef);
    }
}
