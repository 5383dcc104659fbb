/*
 * Holds one link, to a CTrackManiaResource node. It is reachable as a resolved property, as a
 * NodeRef through References, as the Resource pair after the base pairs in EnumerateReferences,
 * and as a field copied through the clone context in DeepCloneFields.
 */
namespace GBX.NET.Engines.TrackMania;

/// <summary>
/// GameBox class <c>CTrackManiaCore</c> (0x24013000).
/// </summary>
public partial class CTrackManiaCore : CMwNod, IClass
{
    private NodeRef<CTrackManiaResource>? resourceRef;

    public static uint Id => 0x24013000;

    internal override uint GetId() => Id;

    public CTrackManiaResource? Resource
    {
        // Gives null while no reference is stored.
        get => resourceRef?.Resolve();
        set => NodeRef.SetEmbedded(ref resourceRef, value);
    }

    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CTrackManiaCore owner;

        internal NodeRefView(CTrackManiaCore owner) => this.owner = owner;

        /// <summary>
        /// Goes by ref through NodeRef.GetOrCreate, so it returns a reference object even while
        /// Resource is null.
        /// </summary>
        public NodeRef<CTrackManiaResource> Resource => NodeRef.GetOrCreate(ref owner.resourceRef);
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        yield return new("Resource", NodeRef.GetOrCreate(ref resourceRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        // Base fields are copied first; the cast that follows throws if the clone is of another
        // type.
        base.DeepCloneFields(clone, context);
        ((CTrackManiaCore)clone).resourceRef = context.Clone(resourceRef);
    }
}
