/*
 * Keeps one link, to a reference buffer node. It is reachable as a resolved property, as a NodeRef
 * in References, as the RefBuffer pair after the base pairs in EnumerateReferences, and as a field
 * copied through the clone context in DeepCloneFields.
 */
using GBX.NET.Interfaces.ShootMania;

namespace GBX.NET.Engines.ShootMania;

/// <summary>
/// GameBox class <c>CSmArenaResource</c> (0x2D020000).
/// </summary>
public partial class CSmArenaResource : CMwNod, IClass,
    ISmArenaResource
{
    private NodeRef<CMwRefBuffer>? refBufferRef;

    public static uint Id => 0x2D020000;

    internal override uint GetId() => Id;

    public CMwRefBuffer? RefBuffer
    {
        // A null field gives a null RefBuffer without calling Resolve.
        get => refBufferRef?.Resolve();
        set => NodeRef.SetEmbedded(ref refBufferRef, value);
    }

    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CSmArenaResource owner;

        internal NodeRefView(CSmArenaResource owner) => this.owner = owner;

        /// <summary>
        /// Passes the field by ref to NodeRef.GetOrCreate, so unlike the RefBuffer property this
        /// cannot give null.
        /// </summary>
        public NodeRef<CMwRefBuffer> RefBuffer => NodeRef.GetOrCreate(ref owner.refBufferRef);
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        yield return new("RefBuffer", NodeRef.GetOrCreate(ref refBufferRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        // The cast that follows throws if the clone is not a CSmArenaResource.
        base.DeepCloneFields(clone, context);
        ((CSmArenaResource)clone).refBufferRef = context.Clone(refBufferRef);
    }
}
