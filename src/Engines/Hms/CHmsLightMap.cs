/*
 * Models one node type, class id 0x06021000, as a set of plain flag, enum and counter fields plus
 * many references to bitmap, bitmap-array, mood and point-sphere nodes. Node-typed properties read
 * by resolving a stored NodeRef and write by handing that field to NodeRef.SetEmbedded, so callers
 * work with nodes while the class stores references. NewChunk turns each known chunk id into a
 * chunk object, and EnumerateReferences and DeepCloneFields walk the same reference fields for
 * listing and copying. Explicit interface members expose the mood, point-sphere and three bitmap
 * properties under several interface types and accept only this library's concrete nodes.
 */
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
    /// Most node state is kept in nullable NodeRef fields rather than node fields; while a field is
    /// null the matching getter returns null through the ?. operator, and each node-typed property
    /// maps to exactly one of these fields.
    /// </summary>
    private NodeRef<CPlugPointsInSphereOpt>? pointsInSphereOptRef;
    private NodeRef<CHmsLightMapMood>? moodRef;
    /// <summary>
    /// Unlike the other references, this holds a whole NodeRefList; its property exposes the list
    /// as is, with no resolving, and EnumerateReferences walks it entry by entry under indexed
    /// names.
    /// </summary>
    private NodeRefList<CPlugBitmap>? bitmapLightSumBumpLegacy;
    private bool clampDir_PosY;
    private bool useHDR;
    private NodeRef<CPlugBitmap>? bitmapSM_ColorPeeledRef;
    private NodeRef<CPlugBitmap>? bitmapLM_ILightInputRef;
    private NodeRef<CPlugBitmap>? bitmapLM_ILightDirRef;
    private bool clampAmb_PosY;
    private bool sRGB;
    private NodeRef<CPlugBitmapArray>? bitmapArrayLightSHRef;
    private NodeRef<CPlugBitmapArray>? bitmapLightSumBumpRef;
    private ECompressMode compressMode;
    private NodeRef<CPlugBitmap>? bitmapSprite3x3_LightRef;
    private NodeRef<CPlugBitmap>? bitmapSprite_PosAndRadiusRef;
    private NodeRef<CPlugBitmap>? bitmapSprite_ILightDirRef;
    private NodeRef<CPlugBitmap>? bitmapShadowRef;
    private NodeRef<CPlugBitmap>? bitmapLM_LListUVRef;
    private bool storeLDir0Legacy;
    private bool isSpriteLDirInAlpha;
    private NodeRef<CPlugBitmap>? bitmapLM_LListWRef;
    private NodeRef<CPlugBitmap>? bitmapSM_DepthToPeelRef;
    private NodeRef<CPlugBitmap>? bitmapProbeGeom_BBoxInvHDiag_ThroughBounceRef;
    private EStoreLDir0 storeLDir0;
    private NodeRef<CPlugBitmap>? bitmapLM_LocalDirectRef;
    private bool backgroundUseClouds;
    /// <summary>
    /// Unsigned counter that the constructor starts at 250 instead of zero.
    /// </summary>
    private uint gameTimerSeconds;
    private NodeRef<CPlugBitmap>? bitmapProbeGridAmbSVRef;
    private NodeRef<CPlugBitmap>? bitmapProbeGridAmbSV_Spread1Ref;

    /// <summary>
    /// Returns the static Id, so code holding only a CMwNod still gets this type's class id.
    /// </summary>
    internal override uint GetId() => Id;
    
    public static uint Id => 0x06021000;

    /// <summary>
    /// The getter resolves the stored reference on every read and yields null when the field is
    /// null. The setter passes the field by ref to NodeRef.SetEmbedded, which may replace or fill
    /// in the stored reference. Every other node-typed property in this class follows the same
    /// pattern.
    /// </summary>
    public CPlugPointsInSphereOpt? PointsInSphereOpt
    {
        get => pointsInSphereOptRef?.Resolve();
        set => NodeRef.SetEmbedded(ref pointsInSphereOptRef, value);
    }

    public CHmsLightMapMood? Mood
    {
        get => moodRef?.Resolve();
        set => NodeRef.SetEmbedded(ref moodRef, value);
    }

    /// <summary>
    /// Returns the list object itself, so edits made through it change this node directly, and
    /// assigning null drops the whole list.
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

    /// <summary>
    /// Reading resolves the stored reference and writing goes through SetEmbedded, as with
    /// PointsInSphereOpt; a null assignment is handed to SetEmbedded too.
    /// </summary>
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

    public bool SRGB
    {
        get => sRGB;
        set => sRGB = value;
    }

    /// <summary>
    /// Holds a CPlugBitmapArray rather than a single CPlugBitmap. BitmapLightSumBump below is the
    /// same kind and is separate from the list-typed BitmapLightSumBumpLegacy.
    /// </summary>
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

    /// <summary>
    /// Flags like this one are plain fields: they are never resolved or enumerated as references,
    /// only copied in DeepCloneFields.
    /// </summary>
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
        // Base-class references come first, so a node's sequence lists inherited references before
        // this class's own.
        foreach (var baseReference in base.EnumerateReferences())
        {
            yield return baseReference;
        }

        // Each single reference is yielded under its property name. The field is passed by ref to
        // NodeRef.GetOrCreate, so a null field can receive a reference before it is returned. The
        // order follows the field declarations and skips the plain value fields, such as the
        // flags, the enums and the timer.
        yield return new("PointsInSphereOpt", NodeRef.GetOrCreate(ref pointsInSphereOptRef));
        yield return new("Mood", NodeRef.GetOrCreate(ref moodRef));
        // A null legacy list yields nothing, and so does an empty one. A list of two yields
        // BitmapLightSumBumpLegacy[0] and then BitmapLightSumBumpLegacy[1], in list order.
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
        // This is the last reference yielded. A new reference field belongs here in declaration
        // order and must also be copied in DeepCloneFields.
        yield return new("BitmapProbeGridAmbSV_Spread1", NodeRef.GetOrCreate(ref bitmapProbeGridAmbSV_Spread1Ref));
    }
    #endregion

    /// <summary>
    /// Copies every field of this class into a clone the caller has already created. The base class
    /// copies its own fields first, and every value passes through the shared context.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        // The cast throws InvalidCastException when the clone is not a CHmsLightMap, so the clone
        // must be created from this type.
        var n = (CHmsLightMap)clone;
        // Reference fields go through context.Clone, so the context decides how referenced nodes
        // and the legacy list are duplicated. The flags, enums and timer pass through the same
        // call.
        n.pointsInSphereOptRef = context.Clone(pointsInSphereOptRef);
        n.moodRef = context.Clone(moodRef);
        n.bitmapLightSumBumpLegacy = context.Clone(bitmapLightSumBumpLegacy);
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
    /// Only two defaults differ from zero values: sRGB starts true and gameTimerSeconds starts at
    /// 250. Every other field declared here starts false, zero or null.
    /// </summary>
    public CHmsLightMap()
    {
        sRGB = true;
        gameTimerSeconds = 250;
    }

    /// <summary>
    /// Maps each of the 44 chunk ids from 0x06021000 through 0x0602102B to a new instance of its
    /// chunk class. Any other id goes to the base class, so inherited chunks still resolve.
    /// Supporting a new chunk id takes both a chunk class and a case here.
    /// </summary>
    internal override IChunk NewChunk(uint chunkId) => chunkId switch
    {
        0x06021000 => new Chunk06021000(),
        0x06021001 => new Chunk06021001(),
        0x06021002 => new Chunk06021002(),
        0x06021003 => new Chunk06021003(),
        0x06021004 => new Chunk06021004(),
        0x06021005 => new Chunk06021005(),
        0x06021006 => new Chunk06021006(),
        0x06021007 => new Chunk06021007(),
        0x06021008 => new Chunk06021008(),
        0x06021009 => new Chunk06021009(),
        0x0602100A => new Chunk0602100A(),
        0x0602100B => new Chunk0602100B(),
        0x0602100C => new Chunk0602100C(),
        0x0602100D => new Chunk0602100D(),
        0x0602100E => new Chunk0602100E(),
        0x0602100F => new Chunk0602100F(),
        0x06021010 => new Chunk06021010(),
        0x06021011 => new Chunk06021011(),
        0x06021012 => new Chunk06021012(),
        0x06021013 => new Chunk06021013(),
        0x06021014 => new Chunk06021014(),
        0x06021015 => new Chunk06021015(),
        0x06021016 => new Chunk06021016(),
        0x06021017 => new Chunk06021017(),
        0x06021018 => new Chunk06021018(),
        0x06021019 => new Chunk06021019(),
        0x0602101A => new Chunk0602101A(),
        0x0602101B => new Chunk0602101B(),
        0x0602101C => new Chunk0602101C(),
        0x0602101D => new Chunk0602101D(),
        0x0602101E => new Chunk0602101E(),
        0x0602101F => new Chunk0602101F(),
        0x06021020 => new Chunk06021020(),
        0x06021021 => new Chunk06021021(),
        0x06021022 => new Chunk06021022(),
        0x06021023 => new Chunk06021023(),
        0x06021024 => new Chunk06021024(),
        0x06021025 => new Chunk06021025(),
        0x06021026 => new Chunk06021026(),
        0x06021027 => new Chunk06021027(),
        0x06021028 => new Chunk06021028(),
        0x06021029 => new Chunk06021029(),
        0x0602102A => new Chunk0602102A(),
        0x0602102B => new Chunk0602102B(),
        _ => base.NewChunk(chunkId),
    };

    /// <summary>
    /// The explicit setter clears the property on null and stores a CHmsLightMapMood. Any other
    /// implementation of the interface throws ArgumentException with the message "A GBX.NET node is
    /// required.". The getter just returns the concrete property.
    /// </summary>
    GBX.NET.Interfaces.Hms.IHmsLightMapMood? GBX.NET.Interfaces.Hms.IHmsLightMap.Mood { get => Mood; set => Mood = value is null ? null : value as CHmsLightMapMood ?? throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value)); }

    /// <summary>
    /// The point-sphere member follows the same rule: a null clears the reference, and an
    /// IPlugPointsInSphereOpt that is not a CPlugPointsInSphereOpt throws instead of being stored.
    /// </summary>
    GBX.NET.Interfaces.Plug.IPlugPointsInSphereOpt? GBX.NET.Interfaces.Hms.IHmsLightMap.PointsInSphereOpt { get => PointsInSphereOpt; set => PointsInSphereOpt = value is null ? null : value as CPlugPointsInSphereOpt ?? throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value)); }

    /// <summary>
    /// All three game-specific interface pairs below forward to the same Mood and PointsInSphereOpt
    /// properties, so setting through any of them changes the single stored reference.
    /// </summary>
    GBX.NET.Interfaces.Hms.IHmsLightMapMoodVSK5? GBX.NET.Interfaces.Hms.IHmsLightMapMembers4<GBX.NET.Interfaces.Hms.IHmsLightMapMoodVSK5, GBX.NET.Interfaces.Plug.IPlugPointsInSphereOptVSK5>.Mood { get => Mood; set => Mood = value is null ? null : value as CHmsLightMapMood ?? throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value)); }

    GBX.NET.Interfaces.Plug.IPlugPointsInSphereOptVSK5? GBX.NET.Interfaces.Hms.IHmsLightMapMembers4<GBX.NET.Interfaces.Hms.IHmsLightMapMoodVSK5, GBX.NET.Interfaces.Plug.IPlugPointsInSphereOptVSK5>.PointsInSphereOpt { get => PointsInSphereOpt; set => PointsInSphereOpt = value is null ? null : value as CPlugPointsInSphereOpt ?? throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value)); }

    GBX.NET.Interfaces.Hms.IHmsLightMapMoodTMU? GBX.NET.Interfaces.Hms.IHmsLightMapMembers4<GBX.NET.Interfaces.Hms.IHmsLightMapMoodTMU, GBX.NET.Interfaces.Plug.IPlugPointsInSphereOptTMU>.Mood { get => Mood; set => Mood = value is null ? null : value as CHmsLightMapMood ?? throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value)); }

    GBX.NET.Interfaces.Plug.IPlugPointsInSphereOptTMU? GBX.NET.Interfaces.Hms.IHmsLightMapMembers4<GBX.NET.Interfaces.Hms.IHmsLightMapMoodTMU, GBX.NET.Interfaces.Plug.IPlugPointsInSphereOptTMU>.PointsInSphereOpt { get => PointsInSphereOpt; set => PointsInSphereOpt = value is null ? null : value as CPlugPointsInSphereOpt ?? throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value)); }

    GBX.NET.Interfaces.Hms.IHmsLightMapMoodTMF? GBX.NET.Interfaces.Hms.IHmsLightMapMembers4<GBX.NET.Interfaces.Hms.IHmsLightMapMoodTMF, GBX.NET.Interfaces.Plug.IPlugPointsInSphereOptTMF>.Mood { get => Mood; set => Mood = value is null ? null : value as CHmsLightMapMood ?? throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value)); }

    GBX.NET.Interfaces.Plug.IPlugPointsInSphereOptTMF? GBX.NET.Interfaces.Hms.IHmsLightMapMembers4<GBX.NET.Interfaces.Hms.IHmsLightMapMoodTMF, GBX.NET.Interfaces.Plug.IPlugPointsInSphereOptTMF>.PointsInSphereOpt { get => PointsInSphereOpt; set => PointsInSphereOpt = value is null ? null : value as CPlugPointsInSphereOpt ?? throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value)); }

    /// <summary>
    /// The IHmsLightMapMembers1 bitmap members forward to the concrete bitmap properties with the
    /// same null-or-CPlugBitmap check. Only BitmapLM_ILightDir, BitmapLM_ILightInput and
    /// BitmapLM_LListUV are exposed through that interface.
    /// </summary>
    GBX.NET.Interfaces.Plug.IPlugBitmapMP3? GBX.NET.Interfaces.Hms.IHmsLightMapMembers1<GBX.NET.Interfaces.Plug.IPlugBitmapMP3>.BitmapLM_ILightDir { get => BitmapLM_ILightDir; set => BitmapLM_ILightDir = value is null ? null : value as CPlugBitmap ?? throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value)); }

    GBX.NET.Interfaces.Plug.IPlugBitmapMP3? GBX.NET.Interfaces.Hms.IHmsLightMapMembers1<GBX.NET.Interfaces.Plug.IPlugBitmapMP3>.BitmapLM_ILightInput { get => BitmapLM_ILightInput; set => BitmapLM_ILightInput = value is null ? null : value as CPlugBitmap ?? throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value)); }

    GBX.NET.Interfaces.Plug.IPlugBitmapMP3? GBX.NET.Interfaces.Hms.IHmsLightMapMembers1<GBX.NET.Interfaces.Plug.IPlugBitmapMP3>.BitmapLM_LListUV { get => BitmapLM_LListUV; set => BitmapLM_LListUV = value is null ? null : value as CPlugBitmap ?? throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value)); }
}
