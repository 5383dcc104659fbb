/*
 * Holds a mood node's values: an ambient vector, two directional entries with a vector and three
 * floats each, a ball entry with a vector and two floats, two cloud vectors, a fog vector, and two
 * image references. The chunk classes read and write these private fields directly by ref, while
 * the public properties only pass them through. The image fields are stored as NodeRef and
 * resolved when read. EnumerateReferences and NodeRefView give reference-level access to those two
 * images, and DeepCloneFields copies every field into a clone through a DeepCloneContext.
 */
using System.Runtime.CompilerServices;
using GBX.NET.Serialization.Chunking;
using GBX.NET.Serialization;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Scene;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Engines.Game;

[Node(0x0317E000)]
public partial class CGameManialink3dMood : CMwNod, IClass,
    Interfaces.Game.IGameManialink3dMood,
    Interfaces.Game.IGameManialink3dMoodTMT,
    Interfaces.Game.IGameManialink3dMoodMP4,
    Interfaces.Game.IGameManialink3dMoodTM2020
{
    /// <summary>
    /// These fields are private, but the chunks in the partial class pass them by ref to rw, so
    /// serialization bypasses the properties.
    /// </summary>
    private Vec3 lAmbient_LinearRgb;
    private Vec3 lDir0_LinearRgb;
    private float lDir0_Intens;
    private float lDir0_DirTheta;
    private float lDir0_DirPhi;
    private Vec3 lDir1_LinearRgb;
    private float lDir1_Intens;
    private float lDir1_DirTheta;
    private float lDir1_DirPhi;
    private Vec3 lBall_LinearRgb;
    private float lBall_Intens;
    private float lBall_Radius;
    private Vec3 cloudsRgbMinLinear;
    private Vec3 cloudsRgbMaxLinear;
    private Vec3 fogColorSrgb;
    private NodeRef<CPlugFileImg>? fidImageSkyGradientVRef;
    /// <summary>
    /// Null until it is set or read; a version 0 chunk never fills it.
    /// </summary>
    private NodeRef<CPlugFileImg>? fidImageCloudsMinMaxDayTimeRef;

    /// <summary>
    /// This matches Chunk0317E000's id; the other chunk, 0x0316F000, is reached only through
    /// NewChunk.
    /// </summary>
    public static uint Id => 0x0317E000;

    internal override uint GetId() => Id;

    #region Properties

    /// <summary>
    /// The properties are plain pass-throughs with no validation or conversion, so any Vec3 or
    /// float, NaN included, is stored as given.
    /// </summary>
    public Vec3 LAmbient_LinearRgb
    {
        get => lAmbient_LinearRgb;
        set => lAmbient_LinearRgb = value;
    }

    public Vec3 LDir0_LinearRgb
    {
        get => lDir0_LinearRgb;
        set => lDir0_LinearRgb = value;
    }

    public float LDir0_Intens
    {
        get => lDir0_Intens;
        set => lDir0_Intens = value;
    }

    public float LDir0_DirTheta
    {
        get => lDir0_DirTheta;
        set => lDir0_DirTheta = value;
    }

    public float LDir0_DirPhi
    {
        get => lDir0_DirPhi;
        set => lDir0_DirPhi = value;
    }

    public Vec3 LDir1_LinearRgb
    {
        get => lDir1_LinearRgb;
        set => lDir1_LinearRgb = value;
    }

    public float LDir1_Intens
    {
        get => lDir1_Intens;
        set => lDir1_Intens = value;
    }

    public float LDir1_DirTheta
    {
        get => lDir1_DirTheta;
        set => lDir1_DirTheta = value;
    }

    public float LDir1_DirPhi
    {
        get => lDir1_DirPhi;
        set => lDir1_DirPhi = value;
    }

    public Vec3 LBall_LinearRgb
    {
        get => lBall_LinearRgb;
        set => lBall_LinearRgb = value;
    }

    public float LBall_Intens
    {
        get => lBall_Intens;
        set => lBall_Intens = value;
    }

    public float LBall_Radius
    {
        get => lBall_Radius;
        set => lBall_Radius = value;
    }

    public Vec3 CloudsRgbMinLinear
    {
        get => cloudsRgbMinLinear;
        set => cloudsRgbMinLinear = value;
    }

    public Vec3 CloudsRgbMaxLinear
    {
        get => cloudsRgbMaxLinear;
        set => cloudsRgbMaxLinear = value;
    }

    public Vec3 FogColorSrgb
    {
        get => fogColorSrgb;
        set => fogColorSrgb = value;
    }

    public CPlugFileImg? FidImageSkyGradientV
    {
        // Returns null when no reference is held; otherwise the node comes from Resolve on the
        // stored reference.
        get => fidImageSkyGradientVRef?.Resolve();
        // NodeRef.SetEmbedded receives the field by ref and replaces the stored reference with one
        // for the given node.
        set => NodeRef.SetEmbedded(ref fidImageSkyGradientVRef, value);
    }

    public CPlugFileImg? FidImageCloudsMinMaxDayTime
    {
        // As for the sky gradient, this is null when the field is null, which happens for instance
        // after reading only a version 0 chunk.
        get => fidImageCloudsMinMaxDayTimeRef?.Resolve();
        set => NodeRef.SetEmbedded(ref fidImageCloudsMinMaxDayTimeRef, value);
    }

    #endregion

    #region Methods

    /// <summary>
    /// Yields the base class references first and then this node's two image references, keyed by
    /// their property names.
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var reference in base.EnumerateReferences())
        {
            yield return reference;
        }

        // GetOrCreate receives the field by ref, so a field that was null can be filled in by the
        // call.
        yield return new KeyValuePair<string, NodeRef>(nameof(FidImageSkyGradientV), NodeRef.GetOrCreate(ref fidImageSkyGradientVRef));
        yield return new KeyValuePair<string, NodeRef>(nameof(FidImageCloudsMinMaxDayTime), NodeRef.GetOrCreate(ref fidImageCloudsMinMaxDayTimeRef));
    }

    /// <summary>
    /// Provides access to fields that access child node references in the class, including their direct children.
    /// </summary>
    public NodeRefView References => new(this);

    /// <summary>
    /// Provides access to fields that access child node references in the class, including their direct children.
    /// </summary>
    public readonly partial struct NodeRefView
    {
        /// <summary>
        /// Only the owner is kept, and each property goes back to the owner's fields, so the view
        /// reflects later changes and never holds copies.
        /// </summary>
        private readonly CGameManialink3dMood owner;

        internal NodeRefView(CGameManialink3dMood owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Unlike the nullable property, this always hands back a NodeRef object obtained through
        /// GetOrCreate on the owner's field.
        /// </summary>
        public NodeRef<CPlugFileImg> FidImageSkyGradientV => NodeRef.GetOrCreate(ref owner.fidImageSkyGradientVRef);

        public NodeRef<CPlugFileImg> FidImageCloudsMinMaxDayTime => NodeRef.GetOrCreate(ref owner.fidImageCloudsMinMaxDayTimeRef);
    }

    /// <summary>
    /// Base fields are cloned first, and the casts require clone to be a CGameManialink3dMood.
    /// Every value field and both NodeRefs go through context.Clone, so how the references are
    /// copied is left to the context.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        ((CGameManialink3dMood)clone).lAmbient_LinearRgb = context.Clone<Vec3>(lAmbient_LinearRgb);
        ((CGameManialink3dMood)clone).lDir0_LinearRgb = context.Clone<Vec3>(lDir0_LinearRgb);
        ((CGameManialink3dMood)clone).lDir0_Intens = context.Clone<float>(lDir0_Intens);
        ((CGameManialink3dMood)clone).lDir0_DirTheta = context.Clone<float>(lDir0_DirTheta);
        ((CGameManialink3dMood)clone).lDir0_DirPhi = context.Clone<float>(lDir0_DirPhi);
        ((CGameManialink3dMood)clone).lDir1_LinearRgb = context.Clone<Vec3>(lDir1_LinearRgb);
        ((CGameManialink3dMood)clone).lDir1_Intens = context.Clone<float>(lDir1_Intens);
        ((CGameManialink3dMood)clone).lDir1_DirTheta = context.Clone<float>(lDir1_DirTheta);
        ((CGameManialink3dMood)clone).lDir1_DirPhi = context.Clone<float>(lDir1_DirPhi);
        ((CGameManialink3dMood)clone).lBall_LinearRgb = context.Clone<Vec3>(lBall_LinearRgb);
        ((CGameManialink3dMood)clone).lBall_Intens = context.Clone<float>(lBall_Intens);
        ((CGameManialink3dMood)clone).lBall_Radius = context.Clone<float>(lBall_Radius);
        ((CGameManialink3dMood)clone).cloudsRgbMinLinear = context.Clone<Vec3>(cloudsRgbMinLinear);
        ((CGameManialink3dMood)clone).cloudsRgbMaxLinear = context.Clone<Vec3>(cloudsRgbMaxLinear);
        ((CGameManialink3dMood)clone).fogColorSrgb = context.Clone<Vec3>(fogColorSrgb);
        ((CGameManialink3dMood)clone).fidImageSkyGradientVRef = context.Clone<NodeRef<CPlugFileImg>>(fidImageSkyGradientVRef);
        ((CGameManialink3dMood)clone).fidImageCloudsMinMaxDayTimeRef = context.Clone<NodeRef<CPlugFileImg>>(fidImageCloudsMinMaxDayTimeRef);
    }
    #endregion
}
