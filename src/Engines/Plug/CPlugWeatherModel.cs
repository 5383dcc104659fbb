/*
 * Holds two single bitmap references and a list of weather nodes. The bitmaps follow the
 * resolve-on-read, embed-on-write pattern with nullable NodeRef fields, while the list is exposed
 * directly and through a read-only view of its references. EnumerateReferences always names both
 * bitmaps and each weather by index, and DeepCloneFields copies all three fields through one clone
 * context.
 */
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugWeatherModel</c> (0x090BF000) node
/// </summary>
public partial class CPlugWeatherModel : CMwNod, IClass,
    IPlugWeatherModel
{
    private NodeRef<CPlugBitmap>? bitmapSpecularDirRef;
    private NodeRef<CPlugBitmap>? bitmapWaterFogRef;
    private NodeRefList<CPlugWeather>? weathers;

    public static uint Id => 0x090BF000;

    internal override uint GetId() => Id;

    public CPlugBitmap? BitmapSpecularDir
    {
        get => bitmapSpecularDirRef?.Resolve();
        set => NodeRef.SetEmbedded(ref bitmapSpecularDirRef, value);
    }

    public CPlugBitmap? BitmapWaterFog
    {
        get => bitmapWaterFogRef?.Resolve();
        set => NodeRef.SetEmbedded(ref bitmapWaterFogRef, value);
    }

    public NodeRefList<CPlugWeather>? Weathers { get => weathers; set => weathers = value; }

    /// <summary>
    /// Returns the field itself, not a copy, so changes made to the returned list show on this
    /// node.
    /// </summary>
    internal NodeRefList<CPlugWeather>? GetWeathersInterfaceReferences() => weathers;

    #region NodeRefViews

    public readonly struct NodeRefView
    {
        private readonly CPlugWeatherModel owner;

        internal NodeRefView(CPlugWeatherModel owner)
        {
            this.owner = owner;
        }

        public NodeRef<CPlugBitmap> BitmapSpecularDir => NodeRef.GetOrCreate(ref owner.bitmapSpecularDirRef);
        public NodeRef<CPlugBitmap> BitmapWaterFog => NodeRef.GetOrCreate(ref owner.bitmapWaterFogRef);
        /// <summary>
        /// Mixes the two shapes: the bitmap properties always give a NodeRef, while this one gives
        /// null when no list is set.
        /// </summary>
        public IReadOnlyList<NodeRef<CPlugWeather>>? Weathers => owner.weathers?.References;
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

        yield return new("BitmapSpecularDir", NodeRef.GetOrCreate(ref bitmapSpecularDirRef));
        yield return new("BitmapWaterFog", NodeRef.GetOrCreate(ref bitmapWaterFogRef));

        // With two weathers, the sequence after the base entries is BitmapSpecularDir,
        // BitmapWaterFog, Weathers[0], Weathers[1]; a null list stops it after the bitmaps.
        if (weathers is not null)
        {
            for (var i = 0; i < weathers.Count; i++)
                yield return new($"Weathers[{i}]", weathers.Get(i));
        }
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        var n = (CPlugWeatherModel)clone;
        n.bitmapSpecularDirRef = context.Clone(bitmapSpecularDirRef);
        n.bitmapWaterFogRef = context.Clone(bitmapWaterFogRef);
        n.weathers = context.Clone(weathers);
    }
}
