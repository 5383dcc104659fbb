/*
 * Holds eight optional node references for a decoration mood and exposes each one three ways: a
 * typed property that resolves it, a view returning the reference objects by name, and an
 * enumeration that follows the base class's references. All three work on the same private field,
 * so a value set through one is what the other two see. DeepCloneFields copies every field into a
 * clone after the base class copies its own.
 */
using GBX.NET.Engines.Function;
using GBX.NET.Engines.Hms;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnDecorationMood</c> (0x0303A000).
/// </summary>
public partial class CGameCtnDecorationMood : CMwNod, IClass,
    IGameCtnDecorationMood
{
    /// <summary>
    /// Each field stays null until assigned; the getters turn a null field into a null result
    /// through the null-conditional call instead of throwing.
    /// </summary>
    private NodeRef<CFuncKeysReal>? fxBloom_FidFuncIntensAtHdrNormRef;
    private NodeRef<CPlugFxHdrScales_Tech3>? fxHdrScalesT3Ref;
    private NodeRef<CPlugFxLightning>? fxLightningRef;
    private NodeRef<CPlugFxWindOnDecal>? fxWindOnDecalRef;
    private NodeRef<CHmsAmbientOcc>? hmsAmbientOccRef;
    private NodeRef<CHmsLightMap>? hmsLightMapRef;
    private NodeRef<CPlugGameSkin>? remappingRef;
    private NodeRef<CFuncKeysReal>? toneMapAutoExp_FidAvgLumiToKeyValueRef;

    public static uint Id => 0x0303A000;

    /// <summary>
    /// Returns the static identifier through an instance, so code holding only a CMwNod gets the
    /// concrete class's value.
    /// </summary>
    internal override uint GetId() => Id;

    public CFuncKeysReal? FxBloom_FidFuncIntensAtHdrNorm
    {
        get => fxBloom_FidFuncIntensAtHdrNormRef?.Resolve();
        // The field is passed by reference so SetEmbedded can replace the stored NodeRef itself;
        // every setter below follows this pattern.
        set => NodeRef.SetEmbedded(ref fxBloom_FidFuncIntensAtHdrNormRef, value);
    }

    public CPlugFxHdrScales_Tech3? FxHdrScalesT3
    {
        get => fxHdrScalesT3Ref?.Resolve();
        set => NodeRef.SetEmbedded(ref fxHdrScalesT3Ref, value);
    }

    public CPlugFxLightning? FxLightning
    {
        get => fxLightningRef?.Resolve();
        set => NodeRef.SetEmbedded(ref fxLightningRef, value);
    }

    public CPlugFxWindOnDecal? FxWindOnDecal
    {
        get => fxWindOnDecalRef?.Resolve();
        set => NodeRef.SetEmbedded(ref fxWindOnDecalRef, value);
    }

    public CHmsAmbientOcc? HmsAmbientOcc
    {
        get => hmsAmbientOccRef?.Resolve();
        set => NodeRef.SetEmbedded(ref hmsAmbientOccRef, value);
    }

    public CHmsLightMap? HmsLightMap
    {
        get => hmsLightMapRef?.Resolve();
        set => NodeRef.SetEmbedded(ref hmsLightMapRef, value);
    }

    public CPlugGameSkin? Remapping
    {
        get => remappingRef?.Resolve();
        set => NodeRef.SetEmbedded(ref remappingRef, value);
    }

    public CFuncKeysReal? ToneMapAutoExp_FidAvgLumiToKeyValue
    {
        get => toneMapAutoExp_FidAvgLumiToKeyValueRef?.Resolve();
        set => NodeRef.SetEmbedded(ref toneMapAutoExp_FidAvgLumiToKeyValueRef, value);
    }

    /// <summary>
    /// A new view is built on each read; it holds only the owner, so it always reflects the owner's
    /// current fields.
    /// </summary>
    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGameCtnDecorationMood owner;

        internal NodeRefView(CGameCtnDecorationMood owner) => this.owner = owner;

        /// <summary>
        /// Passing the owner's field by reference lets GetOrCreate write into it although the view
        /// is a readonly struct, since only the owner pointer is read-only. Unlike the typed
        /// getters, these are declared non-nullable.
        /// </summary>
        public NodeRef<CFuncKeysReal> FxBloom_FidFuncIntensAtHdrNorm => NodeRef.GetOrCreate(ref owner.fxBloom_FidFuncIntensAtHdrNormRef);
        public NodeRef<CPlugFxHdrScales_Tech3> FxHdrScalesT3 => NodeRef.GetOrCreate(ref owner.fxHdrScalesT3Ref);
        public NodeRef<CPlugFxLightning> FxLightning => NodeRef.GetOrCreate(ref owner.fxLightningRef);
        public NodeRef<CPlugFxWindOnDecal> FxWindOnDecal => NodeRef.GetOrCreate(ref owner.fxWindOnDecalRef);
        public NodeRef<CHmsAmbientOcc> HmsAmbientOcc => NodeRef.GetOrCreate(ref owner.hmsAmbientOccRef);
        public NodeRef<CHmsLightMap> HmsLightMap => NodeRef.GetOrCreate(ref owner.hmsLightMapRef);
        public NodeRef<CPlugGameSkin> Remapping => NodeRef.GetOrCreate(ref owner.remappingRef);
        public NodeRef<CFuncKeysReal> ToneMapAutoExp_FidAvgLumiToKeyValue => NodeRef.GetOrCreate(ref owner.toneMapAutoExp_FidAvgLumiToKeyValueRef);
    }

    /// <summary>
    /// Lazy, so nothing runs until iterated. Base pairs come first, then these eight in fixed
    /// order, each yielded with its property name whether or not its field was set.
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        yield return new("FxBloom_FidFuncIntensAtHdrNorm", NodeRef.GetOrCreate(ref fxBloom_FidFuncIntensAtHdrNormRef));
        yield return new("FxHdrScalesT3", NodeRef.GetOrCreate(ref fxHdrScalesT3Ref));
        yield return new("FxLightning", NodeRef.GetOrCreate(ref fxLightningRef));
        yield return new("FxWindOnDecal", NodeRef.GetOrCreate(ref fxWindOnDecalRef));
        yield return new("HmsAmbientOcc", NodeRef.GetOrCreate(ref hmsAmbientOccRef));
        yield return new("HmsLightMap", NodeRef.GetOrCreate(ref hmsLightMapRef));
        yield return new("Remapping", NodeRef.GetOrCreate(ref remappingRef));
        yield return new("ToneMapAutoExp_FidAvgLumiToKeyValue", NodeRef.GetOrCreate(ref toneMapAutoExp_FidAvgLumiToKeyValueRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        // The base copies its part first. The casts that follow throw InvalidCastException unless
        // clone is a CGameCtnDecorationMood.
        base.DeepCloneFields(clone, context);
        ((CGameCtnDecorationMood)clone).fxBloom_FidFuncIntensAtHdrNormRef = context.Clone(fxBloom_FidFuncIntensAtHdrNormRef);
        ((CGameCtnDecorationMood)clone).fxHdrScalesT3Ref = context.Clone(fxHdrScalesT3Ref);
        ((CGameCtnDecorationMood)clone).fxLightningRef = context.Clone(fxLightningRef);
        ((CGameCtnDecorationMood)clone).fxWindOnDecalRef = context.Clone(fxWindOnDecalRef);
        ((CGameCtnDecorationMood)clone).hmsAmbientOccRef = context.Clone(hmsAmbientOccRef);
        ((CGameCtnDecorationMood)clone).hmsLightMapRef = context.Clone(hmsLightMapRef);
        ((CGameCtnDecorationMood)clone).remappingRef = context.Clone(remappingRef);
        ((CGameCtnDecorationMood)clone).toneMapAutoExp_FidAvgLumiToKeyValueRef = context.Clone(toneMapAutoExp_FidAvgLumiToKeyValueRef);
    }
}
