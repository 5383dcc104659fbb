using System;
using System.Collections.Generic;
using GBX.NET.Engines.Plug;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;
using GBX.NET.Serialization.IO;

namespace GBX.NET.Engines.Hms;

/// <summary>
/// Class 0x06021000
/// </summary>
public partial class CHmsLightMap : CMwNod, IClass, GBX.NET.Interfaces.Hms.IHmsLightMap,
    Interfaces.Hms.IHmsLightMapMembers1<Interfaces.Plug.IPlugBitmapMP3>,
    Interfaces.Hms.IHmsLightMapMembers4<Interfaces.Hms.IHmsLightMapMoodVSK5, Interfaces.Plug.IPlugPointsInSphereOptVSK5>,
    Interfaces.Hms.IHmsLightMapMembers4<Interfaces.Hms.IHmsLightMapMoodTMU, Interfaces.Plug.IPlugPointsInSphereOptTMU>,
    Interfaces.Hms.IHmsLightMapMembers4<Interfaces.Hms.IHmsLightMapMoodTMF, Interfaces.Plug.IPlugPointsInSphereOptTMF>
{
    /// <summary>
    /// Returns the same class id as the static Id, so instance and type lookups agree.
    /// </summary>
    internal override uint GetId() => Id;
    
    public static uint Id => 0x06021000;

    public CPlugPointsInSphereOpt? PointsInSphereOpt
    {
        // The getter yields null when the reference was never created, or when Resolve finds no
        // node behind it.
        get => pointsInSphereOptRef?.Resolve();
        // The value is stored as an embedded reference, which ties the node to this light map
        // instead of pointing to an external file. Setting null goes through the same call.
        set => NodeRef.SetEmbedded(ref pointsInSphereOptRef, value);
    }

    public CHmsLightMapMood? Mood
    {
        get => moodRef?.Resolve();
        set => NodeRef.SetEmbedded(ref moodRef, value);
    }

    /// <summary>
    /// Unlike the other references, this list is stored as given and is not wrapped in a NodeRef,
    /// so a null here means the list is absent rather than empty.
    /// </summary>
    public NodeRefList<CPlugBitmap>? BitmapLightSumBumpLegacy
    {
        get => bitmapLightSumBumpLegacy;
        set => bitmapLightSumBumpLegacy = value;
    }

    public bool ClampDir_PosY
    {
        get => clampDir_PosY;
        set => clampDir_PosY = value;
    }

    public bool UseHDR
    {
        get => useHDR;
        set => useHDR = value;
    }

    public CPlugBitmap? BitmapSM_ColorPeeled
    {
        get => bitmapSM_ColorPeeledRef?.Resolve();
        set => NodeRef.SetEmbedded(ref bitmapSM_ColorPeeledRef, value);
    }

    public CPlugBitmap? BitmapLM_ILightInput
    {
        get => bitmapLM_ILightInputRef?.Resolve();
        set => NodeRef.SetEmbedded(ref bitmapLM_ILightInputRef, value);
    }

    public CPlugBitmap? BitmapLM_ILightDir
    {
        get => bitmapLM_ILightDirRef?.Resolve();
        set => NodeRef.SetEmbedded(ref bitmapLM_ILightDirRef, value);
    }

    public bool ClampAmb_PosY
    {
        get => clampAmb_PosY;
        set => clampAmb_PosY = value;
    }

    /// <summary>
    /// SRGB starts true for nodes constructed in code, and a read chunk may replace it.
    /// </summary>
    public bool SRGB
    {
        get => sRGB;
        set => sRGB = value;
    }

    public CPlugBitmapArray? BitmapArrayLightSH
    {
        get => bitmapArrayLightSHRef?.Resolve();
        set => NodeRef.SetEmbedded(ref bitmapArrayLightSHRef, value);
    }

    public CPlugBitmapArray? BitmapLightSumBump
    {
        get => bitmapLightSumBumpRef?.Resolve();
        set => NodeRef.SetEmbedded(ref bitmapLightSumBumpRef, value);
    }

    public ECompressMode CompressMode
    {
        get => compressMode;
        set => compressMode = value;
    }

    public CPlugBitmap? BitmapSprite3x3_Light
    {
        get => bitmapSprite3x3_LightRef?.Resolve();
        set => NodeRef.SetEmbedded(ref bitmapSprite3x3_LightRef, value);
    }

    public CPlugBitmap? BitmapSprite_PosAndRadius
    {
        get => bitmapSprite_PosAndRadiusRef?.Resolve();
        set => NodeRef.SetEmbedded(ref bitmapSprite_PosAndRadiusRef, value);
    }

    public CPlugBitmap? BitmapSprite_ILightDir
    {
        get => bitmapSprite_ILightDirRef?.Resolve();
        set => NodeRef.SetEmbedded(ref bitmapSprite_ILightDirRef, value);
    }

    public CPlugBitmap? BitmapShadow
    {
        get => bitmapShadowRef?.Resolve();
        set => NodeRef.SetEmbedded(ref bitmapShadowRef, value);
    }

    public CPlugBitmap? BitmapLM_LListUV
    {
        get => bitmapLM_LListUVRef?.Resolve();
        set => NodeRef.SetEmbedded(ref bitmapLM_LListUVRef, value);
    }

    public bool StoreLDir0Legacy
    {
        get => storeLDir0Legacy;
        set => storeLDir0Legacy = value;
    }

    public bool IsSpriteLDirInAlpha
    {
        get => isSpriteLDirInAlpha;
        set => isSpriteLDirInAlpha = value;
    }

    public CPlugBitmap? BitmapLM_LListW
    {
        get => bitmapLM_LListWRef?.Resolve();
        set => NodeRef.SetEmbedded(ref bitmapLM_LListWRef, value);
    }

    public CPlugBitmap? BitmapSM_DepthToPeel
    {
        get => bitmapSM_DepthToPeelRef?.Resolve();
        set => NodeRef.SetEmbedded(ref bitmapSM_DepthToPeelRef, value);
    }

    public CPlugBitmap? BitmapProbeGeom_BBoxInvHDiag_ThroughBounce
    {
        get => bitmapProbeGeom_BBoxInvHDiag_ThroughBounceRef?.Resolve();
        set => NodeRef.SetEmbedded(ref bitmapProbeGeom_BBoxInvHDiag_ThroughBounceRef, value);
    }

    public EStoreLDir0 StoreLDir0
    {
        get => storeLDir0;
        set => storeLDir0 = value;
    }

    public CPlugBitmap? BitmapLM_LocalDirect
    {
        get => bitmapLM_LocalDirectRef?.Resolve();
        set => NodeRef.SetEmbedded(ref bitmapLM_LocalDirectRef, value);
    }

    public bool BackgroundUseClouds
    {
        get => backgroundUseClouds;
        set => backgroundUseClouds = value;
    }

    /// <summary>
    /// The default is 250, set in the constructor.
    /// </summary>
    public uint GameTimerSeconds
    {
        get => gameTimerSeconds;
        set => gameTimerSeconds = value;
    }

    public CPlugBitmap? BitmapProbeGridAmbSV
    {
        get => bitmapProbeGridAmbSVRef?.Resolve();
        set => NodeRef.SetEmbedded(ref bitmapProbeGridAmbSVRef, value);
    }

    public CPlugBitmap? BitmapProbeGridAmbSV_Spread1
    {
        get => bitmapProbeGridAmbSV_Spread1Ref?.Resolve();
        set => NodeRef.SetEmbedded(ref bitmapProbeGridAmbSV_Spread1Ref, value);
    }

    #region References

    /// <summary>
    /// Gets the references of the node.
    /// </summary>
    public NodeRefView References => new(this);

    /// <summary>
    /// Enumerates all node references (<see cref="NodeRef"/>) of the node. Reference order matches the order in the body.
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        // Base references come first, so any caller that relies on body order sees the inherited
        // entries ahead of this node's own.
        foreach (var baseReference in base.EnumerateReferences())
        {
            yield return baseReference;
        }

        // GetOrCreate writes a NodeRef into the backing field even when none was set, so just
        // enumerating can fill empty slots with empty references. The order of these yields
        // follows the body order promised in the summary, so new references must be placed at
        // their position in the body.
        yield return new("PointsInSphereOpt", NodeRef.GetOrCreate(ref pointsInSphereOptRef));
        yield return new("Mood", NodeRef.GetOrCreate(ref moodRef));
        // The legacy list is optional and is only walked when present. When it is null, no
        // "BitmapLightSumBumpLegacy[i]" entries appear at all, and the single references after it
        // keep their relative order.
        if (bitmapLightSumBumpLegacy is not null)
        {
            for (var i = 0; i < bitmapLightSumBumpLegacy.Count; i++)
            {
                yield return new($"BitmapLightSumBumpLegacy[{i}]", bitmapLightSumBumpLegacy.Get(i));
            }
        }

        yield return new("BitmapSM_ColorPeeled", NodeRef.GetOrCreate(ref bitmapSM_ColorPeeledRef));
        yield return new("BitmapLM_ILightInput", NodeRef.GetOrCreate(ref bitmapLM_ILightInputRef));
        yield return new("BitmapLM_ILightDir", NodeRef.GetOrCreate(ref bitmapLM_ILightDirRef));
        yield return new("BitmapArrayLightSH", NodeRef.GetOrCreate(ref bitmapArrayLightSHRef));
        yield return new("BitmapLightSumBump", NodeRef.GetOrCreate(ref bitmapLightSumBumpRef));
        yield return new("BitmapSprite3x3_Light", NodeRef.GetOrCreate(ref bitmapSprite3x3_LightRef));
        yield return new("BitmapSprite_PosAndRadius", NodeRef.GetOrCreate(ref bitmapSprite_PosAndRadiusRef));
        yield return new("BitmapSprite_ILightDir", NodeRef.GetOrCreate(ref bitmapSprite_ILightDirRef));
        yield return new("BitmapShadow", NodeRef.GetOrCreate(ref bitmapShadowRef));
        yield return new("BitmapLM_LListUV", NodeRef.GetOrCreate(ref bitmapLM_LListUVRef));
        yield return new("BitmapLM_LListW", NodeRef.GetOrCreate(ref bitmapLM_LListWRef));
        yield return new("BitmapSM_DepthToPeel", NodeRef.GetOrCreate(ref bitmapSM_DepthToPeelRef));
        yield return new("BitmapProbeGeom_BBoxInvHDiag_ThroughBounce", NodeRef.GetOrCreate(ref bitmapProbeGeom_BBoxInvHDiag_ThroughBounceRef));
        yield return new("BitmapLM_LocalDirect", NodeRef.GetOrCreate(ref bitmapLM_LocalDirectRef));
        yield return new("BitmapProbeGridAmbSV", NodeRef.GetOrCreate(ref bitmapProbeGridAmbSVRef));
        yield return new("BitmapProbeGridAmbSV_Spread1", NodeRef.GetOrCreate(ref bitmapProbeGridAmbSV_Spread1Ref));
    }
    #endregion

    /// <summary>
    /// Every field declared on this node must be listed here. A field left out keeps its default on
    /// the clone rather than the source value, and nothing else copies it across.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        // The base fields are copied first, and the clone is cast to this type afterwards. The
        // cast throws if the context passes in a clone of another type.
        base.DeepCloneFields(clone, context);
        var n = (CHmsLightMap)clone;
        n.pointsInSphereOptRef = context.Clone(pointsInSphereOptRef);
        n.moodRef = context.Clone(moodRef);
        // The legacy list goes through the context like the single references do, so shared nodes
        // inside it map to the same cloned instances.
        n.bitmapLightSumBumpLegacy = context.Clone(bitmapLightSumBumpLegacy);
        // Value fields are passed through context.Clone as well, which keeps every line in one
        // uniform shape whatever the field's type.
        n.clampDir_PosY = context.Clone(clampDir_PosY);
        n.useHDR = context.Clone(useHDR);
        n.bitmapSM_ColorPeeledRef = context.Clone(bitmapSM_ColorPeeledRef);
        n.bitmapLM_ILightInputRef = context.Clone(bitmapLM_ILightInputRef);
        n.bitmapLM_ILightDirRef = context.Clone(bitmapLM_ILightDirRef);
        n.clampAmb_PosY = context.Clone(clampAmb_PosY);
        n.sRGB = context.Clone(sRGB);
        n.bitmapArrayLightSHRef = context.Clone(bitmapArrayLightSHRef);
        n.bitmapLightSumBumpRef = context.Clone(bitmapLightSumBumpRef);
        n.compressMode = context.Clone(compressMode);
        n.bitmapSprite3x3_LightRef = context.Clone(bitmapSprite3x3_LightRef);
        n.bitmapSprite_PosAndRadiusRef = context.Clone(bitmapSprite_PosAndRadiusRef);
        n.bitmapSprite_ILightDirRef = context.Clone(bitmapSprite_ILightDirRef);
        n.bitmapShadowRef = context.Clone(bitmapShadowRef);
        n.bitmapLM_LListUVRef = context.Clone(bitmapLM_LListUVRef);
        n.storeLDir0Legacy = context.Clone(storeLDir0Legacy);
        n.isSpriteLDirInAlpha = context.Clone(isSpriteLDirInAlpha);
        n.bitmapLM_LListWRef = context.Clone(bitmapLM_LListWRef);
        n.bitmapSM_DepthToPeelRef = context.Clone(bitmapSM_DepthToPeelRef);
        n.bitmapProbeGeom_BBoxInvHDiag_ThroughBounceRef = context.Clone(bitmapProbeGeom_BBoxInvHDiag_ThroughBounceRef);
        n.storeLDir0 = context.Clone(storeLDir0);
        n.bitmapLM_LocalDirectRef = context.Clone(bitmapLM_LocalDirectRef);
        n.backgroundUseClouds = context.Clone(backgroundUseClouds);
        n.gameTimerSeconds = context.Clone(gameTimerSeconds);
        n.bitmapProbeGridAmbSVRef = context.Clone(bitmapProbeGridAmbSVRef);
        n.bitmapProbeGridAmbSV_Spread1Ref = context.Clone(bitmapProbeGridAmbSV_Spread1Ref);
    }

    /// <summary>
    /// These are the defaults for a node built in code. A read chunk may overwrite them, and a new
    /// node starts with SRGB on and GameTimerSeconds at 250.
    /// </summary>
    public CHmsLightMap()
    {
        sRGB = true;
        gameTimerSeconds = 250;
    }

    /// <summary>
    /// Maps each chunk id read from the file to a fresh reader for that chunk, covering every id
    /// from 0x06021000 through 0x0602102B. Any other id falls through to the base class, so a new
    /// chunk stays unreadable here until it gets its own arm in this switch.
    /// </summary>
    internal override IChunk NewChunk(uint chunkId) => chunkId switch
    {
        Chunk06021000.Id => new Chunk06021000(),
        Chunk06021001.Id => new Chunk06021001(),
        Chunk06021002.Id => new Chunk06021002(),
        Chunk06021003.Id => new Chunk06021003(),
        Chunk06021004.Id => new Chunk06021004(),
        Chunk06021005.Id => new Chunk06021005(),
        Chunk06021006.Id => new Chunk06021006(),
        Chunk06021007.Id => new Chunk06021007(),
        Chunk06021008.Id => new Chunk06021008(),
        Chunk06021009.Id => new Chunk06021009(),
        Chunk0602100A.Id => new Chunk0602100A(),
        Chunk0602100B.Id => new Chunk0602100B(),
        Chunk0602100C.Id => new Chunk0602100C(),
        Chunk0602100D.Id => new Chunk0602100D(),
        Chunk0602100E.Id => new Chunk0602100E(),
        Chunk0602100F.Id => new Chunk0602100F(),
        Chunk06021010.Id => new Chunk06021010(),
        Chunk06021011.Id => new Chunk06021011(),
        Chunk06021012.Id => new Chunk06021012(),
        Chunk06021013.Id => new Chunk06021013(),
        Chunk06021014.Id => new Chunk06021014(),
        Chunk06021015.Id => new Chunk06021015(),
        Chunk06021016.Id => new Chunk06021016(),
        Chunk06021017.Id => new Chunk06021017(),
        Chunk06021018.Id => new Chunk06021018(),
        Chunk06021019.Id => new Chunk06021019(),
        Chunk0602101A.Id => new Chunk0602101A(),
        Chunk0602101B.Id => new Chunk0602101B(),
        Chunk0602101C.Id => new Chunk0602101C(),
        Chunk0602101D.Id => new Chunk0602101D(),
        Chunk0602101E.Id => new Chunk0602101E(),
        Chunk0602101F.Id => new Chunk0602101F(),
        Chunk06021020.Id => new Chunk06021020(),
        Chunk06021021.Id => new Chunk06021021(),
        Chunk06021022.Id => new Chunk06021022(),
        Chunk06021023.Id => new Chunk06021023(),
        Chunk06021024.Id => new Chunk06021024(),
        Chunk06021025.Id => new Chunk06021025(),
        Chunk06021026.Id => new Chunk06021026(),
        Chunk06021027.Id => new Chunk06021027(),
        Chunk06021028.Id => new Chunk06021028(),
        Chunk06021029.Id => new Chunk06021029(),
        Chunk0602102A.Id => new Chunk0602102A(),
        Chunk0602102B.Id => new Chunk0602102B(),
        _ => base.NewChunk(chunkId),
    };

    /// <summary>
    /// The explicit interface setters accept only this library's own node types. Null clears the
    /// reference, and any other implementation of the interface throws ArgumentException rather
    /// than being wrapped.
    /// </summary>
    GBX.NET.Interfaces.Hms.IHmsLightMapMood? GBX.NET.Interfaces.Hms.IHmsLightMap.Mood { get => Mood; set => Mood = value is null ? null : value as CHmsLightMapMood ?? throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value)); }

    GBX.NET.Interfaces.Plug.IPlugPointsInSphereOpt? GBX.NET.Interfaces.Hms.IHmsLightMap.PointsInSphereOpt { get => PointsInSphereOpt; set => PointsInSphereOpt = value is null ? null : value as CPlugPointsInSphereOpt ?? throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value)); }

    /// <summary>
    /// Each game-specific interface view shares the one Mood backing reference, so a set through
    /// any view is seen through all the others.
    /// </summary>
    GBX.NET.Interfaces.Hms.IHmsLightMapMoodVSK5? GBX.NET.Interfaces.Hms.IHmsLightMapMembers4<GBX.NET.Interfaces.Hms.IHmsLightMapMoodVSK5, GBX.NET.Interfaces.Plug.IPlugPointsInSphereOptVSK5>.Mood { get => Mood; set => Mood = value is null ? null : value as CHmsLightMapMood ?? throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value)); }

    /// <summary>
    /// All PointsInSphereOpt views write to the same embedded reference as the public property
    /// does.
    /// </summary>
    GBX.NET.Interfaces.Plug.IPlugPointsInSphereOptVSK5? GBX.NET.Interfaces.Hms.IHmsLightMapMembers4<GBX.NET.Interfaces.Hms.IHmsLightMapMoodVSK5, GBX.NET.Interfaces.Plug.IPlugPointsInSphereOptVSK5>.PointsInSphereOpt { get => PointsInSphereOpt; set => PointsInSphereOpt = value is null ? null : value as CPlugPointsInSphereOpt ?? throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value)); }

    GBX.NET.Interfaces.Hms.IHmsLightMapMoodTMU? GBX.NET.Interfaces.Hms.IHmsLightMapMembers4<GBX.NET.Interfaces.Hms.IHmsLightMapMoodTMU, GBX.NET.Interfaces.Plug.IPlugPointsInSphereOptTMU>.Mood { get => Mood; set => Mood = value is null ? null : value as CHmsLightMapMood ?? throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value)); }

    GBX.NET.Interfaces.Plug.IPlugPointsInSphereOptTMU? GBX.NET.Interfaces.Hms.IHmsLightMapMembers4<GBX.NET.Interfaces.Hms.IHmsLightMapMoodTMU, GBX.NET.Interfaces.Plug.IPlugPointsInSphereOptTMU>.PointsInSphereOpt { get => PointsInSphereOpt; set => PointsInSphereOpt = value is null ? null : value as CPlugPointsInSphereOpt ?? throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value)); }

    GBX.NET.Interfaces.Hms.IHmsLightMapMoodTMF? GBX.NET.Interfaces.Hms.IHmsLightMapMembers4<GBX.NET.Interfaces.Hms.IHmsLightMapMoodTMF, GBX.NET.Interfaces.Plug.IPlugPointsInSphereOptTMF>.Mood { get => Mood; set => Mood = value is null ? null : value as CHmsLightMapMood ?? throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value)); }

    GBX.NET.Interfaces.Plug.IPlugPointsInSphereOptTMF? GBX.NET.Interfaces.Hms.IHmsLightMapMembers4<GBX.NET.Interfaces.Hms.IHmsLightMapMoodTMF, GBX.NET.Interfaces.Plug.IPlugPointsInSphereOptTMF>.PointsInSphereOpt { get => PointsInSphereOpt; set => PointsInSphereOpt = value is null ? null : value as CPlugPointsInSphereOpt ?? throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value)); }

    /// <summary>
    /// The IPlugBitmapMP3 views resolve to the same CPlugBitmap fields as the public properties, so
    /// they carry the same null and type rules.
    /// </summary>
    GBX.NET.Interfaces.Plug.IPlugBitmapMP3? GBX.NET.Interfaces.Hms.IHmsLightMapMembers1<GBX.NET.Interfaces.Plug.IPlugBitmapMP3>.BitmapLM_ILightDir { get => BitmapLM_ILightDir; set => BitmapLM_ILightDir = value is null ? null : value as CPlugBitmap ?? throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value)); }

    GBX.NET.Interfaces.Plug.IPlugBitmapMP3? GBX.NET.Interfaces.Hms.IHmsLightMapMembers1<GBX.NET.Interfaces.Plug.IPlugBitmapMP3>.BitmapLM_ILightInput { get => BitmapLM_ILightInput; set => BitmapLM_ILightInput = value is null ? null : value as CPlugBitmap ?? throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value)); }

    GBX.NET.Interfaces.Plug.IPlugBitmapMP3? GBX.NET.Interfaces.Hms.IHmsLightMapMembers1<GBX.NET.Interfaces.Plug.IPlugBitmapMP3>.BitmapLM_LListUV { get => BitmapLM_LListUV; set => BitmapLM_LListUV = value is null ? null : value as CPlugBitmap ?? throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value)); }
}
