/*
 * Bundles thirteen optional node references used for weather rendering (bitmaps, clouds, a
 * particle emitter, a fog blender and materials), each kept in a nullable NodeRef field. The typed
 * properties resolve a field to its node, giving null when the field is null, and store a new node
 * as embedded. NodeRefView exposes the same fields as NodeRef objects obtained through
 * GetOrCreate. EnumerateReferences lists all thirteen by name after the base entries, and
 * DeepCloneFields copies every field through one clone context after the base copy.
 */
using GBX.NET.Engines.Graphic;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugWeather</c> (0x0917E000) node
/// </summary>
public partial class CPlugWeather : CMwNod, IClass,
    IPlugWeather, IPlugWeatherTM2020
{
    /// <summary>
    /// Each field may be null, and its property then reads as null. The view and
    /// EnumerateReferences pass the field by ref to GetOrCreate, which can assign it.
    /// </summary>
    private NodeRef<CPlugBitmap>? bitmapFlareMoonRef;
    private NodeRef<CPlugBitmap>? bitmapFlareSunRef;
    private NodeRef<CPlugBitmap>? bitmapRainFidRef;
    private NodeRef<CPlugBitmap>? bitmapSkyGradVRef;
    private NodeRef<CPlugClouds>? cloudsRef;
    private NodeRef<CPlugParticleEmitterModel>? emitterInFogRef;
    private NodeRef<GxFogBlender>? fogBlenderRef;
    private NodeRef<CPlugMaterial>? materialSea0Ref;
    private NodeRef<CPlugMaterial>? materialSea1Ref;
    private NodeRef<CPlugMaterial>? materialSky_DayRef;
    private NodeRef<CPlugMaterial>? materialSky_NightRef;
    private NodeRef<CPlugMaterial>? materialSky_SunFallRef;
    private NodeRef<CPlugMaterial>? materialSky_SunRiseRef;

    public static uint Id => 0x0917E000;

    internal override uint GetId() => Id;

    public CPlugBitmap? BitmapFlareMoon
    {
        // Resolve runs only when the field is non-null; the null-conditional turns a missing
        // reference into a null node instead of an exception.
        get => bitmapFlareMoonRef?.Resolve();
        // The field is passed by ref so SetEmbedded can replace or update it in place; the same
        // pattern repeats for the twelve properties below.
        set => NodeRef.SetEmbedded(ref bitmapFlareMoonRef, value);
    }

    public CPlugBitmap? BitmapFlareSun
    {
        get => bitmapFlareSunRef?.Resolve();
        set => NodeRef.SetEmbedded(ref bitmapFlareSunRef, value);
    }

    public CPlugBitmap? BitmapRainFid
    {
        get => bitmapRainFidRef?.Resolve();
        set => NodeRef.SetEmbedded(ref bitmapRainFidRef, value);
    }

    public CPlugBitmap? BitmapSkyGradV
    {
        get => bitmapSkyGradVRef?.Resolve();
        set => NodeRef.SetEmbedded(ref bitmapSkyGradVRef, value);
    }

    public CPlugClouds? Clouds
    {
        get => cloudsRef?.Resolve();
        set => NodeRef.SetEmbedded(ref cloudsRef, value);
    }

    public CPlugParticleEmitterModel? EmitterInFog
    {
        get => emitterInFogRef?.Resolve();
        set => NodeRef.SetEmbedded(ref emitterInFogRef, value);
    }

    public GxFogBlender? FogBlender
    {
        get => fogBlenderRef?.Resolve();
        set => NodeRef.SetEmbedded(ref fogBlenderRef, value);
    }

    public CPlugMaterial? MaterialSea0
    {
        get => materialSea0Ref?.Resolve();
        set => NodeRef.SetEmbedded(ref materialSea0Ref, value);
    }

    public CPlugMaterial? MaterialSea1
    {
        get => materialSea1Ref?.Resolve();
        set => NodeRef.SetEmbedded(ref materialSea1Ref, value);
    }

    public CPlugMaterial? MaterialSky_Day
    {
        get => materialSky_DayRef?.Resolve();
        set => NodeRef.SetEmbedded(ref materialSky_DayRef, value);
    }

    public CPlugMaterial? MaterialSky_Night
    {
        get => materialSky_NightRef?.Resolve();
        set => NodeRef.SetEmbedded(ref materialSky_NightRef, value);
    }

    public CPlugMaterial? MaterialSky_SunFall
    {
        get => materialSky_SunFallRef?.Resolve();
        set => NodeRef.SetEmbedded(ref materialSky_SunFallRef, value);
    }

    public CPlugMaterial? MaterialSky_SunRise
    {
        get => materialSky_SunRiseRef?.Resolve();
        set => NodeRef.SetEmbedded(ref materialSky_SunRiseRef, value);
    }

    #region NodeRefViews

    /// <summary>
    /// References returns a fresh view on each call. Because the owner is a class, its fields can
    /// still be passed by ref from this readonly struct, so reads here act on the live node.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CPlugWeather owner;

        internal NodeRefView(CPlugWeather owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Unlike BitmapFlareMoon on the node, which gives null for an unset field, this returns a
        /// non-null NodeRef. Since the field goes by ref, reading this property can write the
        /// owner's field.
        /// </summary>
        public NodeRef<CPlugBitmap> BitmapFlareMoon => NodeRef.GetOrCreate(ref owner.bitmapFlareMoonRef);
        public NodeRef<CPlugBitmap> BitmapFlareSun => NodeRef.GetOrCreate(ref owner.bitmapFlareSunRef);
        public NodeRef<CPlugBitmap> BitmapRainFid => NodeRef.GetOrCreate(ref owner.bitmapRainFidRef);
        public NodeRef<CPlugBitmap> BitmapSkyGradV => NodeRef.GetOrCreate(ref owner.bitmapSkyGradVRef);
        public NodeRef<CPlugClouds> Clouds => NodeRef.GetOrCreate(ref owner.cloudsRef);
        public NodeRef<CPlugParticleEmitterModel> EmitterInFog => NodeRef.GetOrCreate(ref owner.emitterInFogRef);
        public NodeRef<GxFogBlender> FogBlender => NodeRef.GetOrCreate(ref owner.fogBlenderRef);
        public NodeRef<CPlugMaterial> MaterialSea0 => NodeRef.GetOrCreate(ref owner.materialSea0Ref);
        public NodeRef<CPlugMaterial> MaterialSea1 => NodeRef.GetOrCreate(ref owner.materialSea1Ref);
        public NodeRef<CPlugMaterial> MaterialSky_Day => NodeRef.GetOrCreate(ref owner.materialSky_DayRef);
        public NodeRef<CPlugMaterial> MaterialSky_Night => NodeRef.GetOrCreate(ref owner.materialSky_NightRef);
        public NodeRef<CPlugMaterial> MaterialSky_SunFall => NodeRef.GetOrCreate(ref owner.materialSky_SunFallRef);
        public NodeRef<CPlugMaterial> MaterialSky_SunRise => NodeRef.GetOrCreate(ref owner.materialSky_SunRiseRef);
    }

    /// <summary>
    /// A new view per call costs only one reference copy, since the struct holds nothing but the
    /// owner.
    /// </summary>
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

        // All thirteen entries are yielded even when a field was never set, because GetOrCreate
        // returns a non-null NodeRef. Fields are touched lazily, one per step of the enumeration,
        // so stopping early leaves later ones untouched.
        yield return new("BitmapFlareMoon", NodeRef.GetOrCreate(ref bitmapFlareMoonRef));
        yield return new("BitmapFlareSun", NodeRef.GetOrCreate(ref bitmapFlareSunRef));
        yield return new("BitmapRainFid", NodeRef.GetOrCreate(ref bitmapRainFidRef));
        yield return new("BitmapSkyGradV", NodeRef.GetOrCreate(ref bitmapSkyGradVRef));
        yield return new("Clouds", NodeRef.GetOrCreate(ref cloudsRef));
        yield return new("EmitterInFog", NodeRef.GetOrCreate(ref emitterInFogRef));
        yield return new("FogBlender", NodeRef.GetOrCreate(ref fogBlenderRef));
        yield return new("MaterialSea0", NodeRef.GetOrCreate(ref materialSea0Ref));
        yield return new("MaterialSea1", NodeRef.GetOrCreate(ref materialSea1Ref));
        yield return new("MaterialSky_Day", NodeRef.GetOrCreate(ref materialSky_DayRef));
        yield return new("MaterialSky_Night", NodeRef.GetOrCreate(ref materialSky_NightRef));
        yield return new("MaterialSky_SunFall", NodeRef.GetOrCreate(ref materialSky_SunFallRef));
        yield return new("MaterialSky_SunRise", NodeRef.GetOrCreate(ref materialSky_SunRiseRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        // The explicit cast throws InvalidCastException if clone is not a CPlugWeather; the base
        // copy runs first so base fields are set before these.
        var n = (CPlugWeather)clone;
        // Every field goes through the same context, including null ones, whose handling is left
        // to Clone.
        n.bitmapFlareMoonRef = context.Clone(bitmapFlareMoonRef);
        n.bitmapFlareSunRef = context.Clone(bitmapFlareSunRef);
        n.bitmapRainFidRef = context.Clone(bitmapRainFidRef);
        n.bitmapSkyGradVRef = context.Clone(bitmapSkyGradVRef);
        n.cloudsRef = context.Clone(cloudsRef);
        n.emitterInFogRef = context.Clone(emitterInFogRef);
        n.fogBlenderRef = context.Clone(fogBlenderRef);
        n.materialSea0Ref = context.Clone(materialSea0Ref);
        n.materialSea1Ref = context.Clone(materialSea1Ref);
        n.materialSky_DayRef = context.Clone(materialSky_DayRef);
        n.materialSky_NightRef = context.Clone(materialSky_NightRef);
        n.materialSky_SunFallRef = context.Clone(materialSky_SunFallRef);
        n.materialSky_SunRiseRef = context.Clone(materialSky_SunRiseRef);
    }
}
