/*
 * Holds two bitmap references, a base one and an over-life one, each in its own NodeRef field. The
 * properties resolve or set them, and NodeRefView returns the wrappers. EnumerateReferences yields
 * both under fixed names, and DeepCloneFields copies both into a clone.
 */
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugParticleGpuModel</c> (0x090C6000) node
/// </summary>
public partial class CPlugParticleGpuModel : CMwNod, IClass,
    IPlugParticleGpuModel
{
    /// <summary>
    /// Both fields have the same node type, so swapping them in any of the four places compiles
    /// without complaint.
    /// </summary>
    private NodeRef<CPlugBitmap>? bitmapRef;
    private NodeRef<CPlugBitmap>? bitmapOverLifeRef;

    public static uint Id => 0x090C6000;

    internal override uint GetId() => Id;

    public CPlugBitmap? Bitmap
    {
        // Null when no wrapper exists; otherwise the result of Resolve on it.
        get => bitmapRef?.Resolve();
        set => NodeRef.SetEmbedded(ref bitmapRef, value);
    }

    public CPlugBitmap? BitmapOverLife
    {
        get => bitmapOverLifeRef?.Resolve();
        set => NodeRef.SetEmbedded(ref bitmapOverLifeRef, value);
    }

    #region NodeRefViews

    public readonly struct NodeRefView
    {
        private readonly CPlugParticleGpuModel owner;

        internal NodeRefView(CPlugParticleGpuModel owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Non-null even when Bitmap is null; the by-ref call may store the new wrapper in the
        /// owner.
        /// </summary>
        public NodeRef<CPlugBitmap> Bitmap => NodeRef.GetOrCreate(ref owner.bitmapRef);
        public NodeRef<CPlugBitmap> BitmapOverLife => NodeRef.GetOrCreate(ref owner.bitmapOverLifeRef);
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

        // Always two entries, Bitmap then BitmapOverLife, after the base ones, whether or not a
        // bitmap is set.
        yield return new("Bitmap", NodeRef.GetOrCreate(ref bitmapRef));
        yield return new("BitmapOverLife", NodeRef.GetOrCreate(ref bitmapOverLifeRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        // The cast throws if the clone is not a CPlugParticleGpuModel.
        var n = (CPlugParticleGpuModel)clone;
        n.bitmapRef = context.Clone(bitmapRef);
        n.bitmapOverLifeRef = context.Clone(bitmapOverLifeRef);
    }
}
