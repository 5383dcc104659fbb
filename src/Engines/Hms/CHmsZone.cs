/*
 * Holds two CPlugBitmap references of a zone in nullable NodeRef fields. Each field is reached
 * four ways: a typed property, the References view, EnumerateReferences and DeepCloneFields. Two
 * members interfaces are each implemented once for every per-game bitmap interface, eleven types
 * apiece.
 */
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Hms;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Hms;

/// <summary>
/// GameBox class <c>CHmsZone</c> (0x06004000).
/// </summary>
/// <remarks>
/// No chunk of this class is known, so its members are set only through code: they are neither
/// read from nor written to a file.
/// </remarks>
public partial class CHmsZone : CMwNod, IClass,
    IHmsZone,
    IHmsZoneMembers1<IPlugBitmapTM10>,
    IHmsZoneMembers1<IPlugBitmapTMPU>,
    IHmsZoneMembers1<IPlugBitmapTMSX>,
    IHmsZoneMembers1<IPlugBitmapTMNESWC>,
    IHmsZoneMembers1<IPlugBitmapTMU>,
    IHmsZoneMembers1<IPlugBitmapVSK5>,
    IHmsZoneMembers1<IPlugBitmapTMF>,
    IHmsZoneMembers1<IPlugBitmapMP3>,
    IHmsZoneMembers1<IPlugBitmapTMT>,
    IHmsZoneMembers1<IPlugBitmapMP4>,
    IHmsZoneMembers1<IPlugBitmapTM2020>,
    IHmsZoneMembers2<IPlugBitmapTM10>,
    IHmsZoneMembers2<IPlugBitmapTMPU>,
    IHmsZoneMembers2<IPlugBitmapTMSX>,
    IHmsZoneMembers2<IPlugBitmapTMNESWC>,
    IHmsZoneMembers2<IPlugBitmapTMU>,
    IHmsZoneMembers2<IPlugBitmapVSK5>,
    IHmsZoneMembers2<IPlugBitmapTMF>,
    IHmsZoneMembers2<IPlugBitmapMP3>,
    IHmsZoneMembers2<IPlugBitmapTMT>,
    IHmsZoneMembers2<IPlugBitmapMP4>,
    IHmsZoneMembers2<IPlugBitmapTM2020>
{
    /// <summary>
    /// Both fields start null and stay null until a setter or a GetOrCreate call assigns them.
    /// </summary>
    private NodeRef<CPlugBitmap>? bitmapCubeReflectHdrAlpha2Ref;
    private NodeRef<CPlugBitmap>? bitmapCubeReflectHardSpecARef;

    public static uint Id => 0x06004000;

    internal override uint GetId() => Id;

    /// <summary>
    /// The getter calls Resolve on the stored reference if there is one, and otherwise returns
    /// null.
    /// </summary>
    public CPlugBitmap? BitmapCubeReflectHdrAlpha2
    {
        get => bitmapCubeReflectHdrAlpha2Ref?.Resolve();
        set => NodeRef.SetEmbedded(ref bitmapCubeReflectHdrAlpha2Ref, value);
    }

    public CPlugBitmap? BitmapCubeReflectHardSpecA
    {
        get => bitmapCubeReflectHardSpecARef?.Resolve();
        set => NodeRef.SetEmbedded(ref bitmapCubeReflectHardSpecARef, value);
    }

    /// <summary>
    /// Builds a new view on each access; the view keeps only this node, so it reads the fields as
    /// they are now rather than a copy taken earlier.
    /// </summary>
    public NodeRefView References => new(this);

    public readonly struct NodeRefView
    {
        private readonly CHmsZone owner;

        internal NodeRefView(CHmsZone owner) => this.owner = owner;

        public NodeRef<CPlugBitmap> BitmapCubeReflectHdrAlpha2 => NodeRef.GetOrCreate(ref owner.bitmapCubeReflectHdrAlpha2Ref);
        public NodeRef<CPlugBitmap> BitmapCubeReflectHardSpecA => NodeRef.GetOrCreate(ref owner.bitmapCubeReflectHardSpecARef);
    }

    /// <summary>
    /// The names yielded match the property names, in declaration order, after the base pairs.
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        yield return new("BitmapCubeReflectHdrAlpha2", NodeRef.GetOrCreate(ref bitmapCubeReflectHdrAlpha2Ref));
        yield return new("BitmapCubeReflectHardSpecA", NodeRef.GetOrCreate(ref bitmapCubeReflectHardSpecARef));
    }

    /// <summary>
    /// Base fields are copied first; then each reference goes through the same context, in the
    /// order the fields are declared.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        var c = (CHmsZone)clone;
        c.bitmapCubeReflectHdrAlpha2Ref = context.Clone(bitmapCubeReflectHdrAlpha2Ref);
        c.bitmapCubeReflectHardSpecARef = context.Clone(bitmapCubeReflectHardSpecARef);
    }
}
