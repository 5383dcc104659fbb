/*
 * Holds a painter setting node as a set of node references plus a few scalar and string values,
 * and maps them to and from eleven chunk classes. Each chunk's ReadWrite works on the owning
 * node's private fields by ref, so chunks fill the node directly rather than keeping their own
 * copies. Several fields are reached by more than one chunk, for example materialPaintRef by
 * chunks 0x03048000 and 0x03048007. Public properties resolve references through NodeRef, while
 * EnumerateReferences, NodeRefView and DeepCloneFields each walk the same field set. NewChunk
 * turns a chunk id into the matching chunk instance.
 */
using System;
using System.Collections.Generic;
using GBX.NET.Attributes;
using GBX.NET.Engines.Function;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Plug;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;

namespace GBX.NET.Engines.Game;

/// <summary>
/// CGameCtnPainterSetting (0x03048000)
/// </summary>
[Class(0x03048000)]
public partial class CGameCtnPainterSetting : CMwNod, IClass, global::GBX.NET.Interfaces.Game.IGameCtnPainterSetting, global::GBX.NET.Interfaces.Game.IGameCtnPainterSettingTM2020
{
    /// <summary>
    /// Both materialPaintRef and materialLayerBlendRef are read and written by chunk 0x03048000 and
    /// again by chunk 0x03048007, so whichever of those chunks is processed later leaves its value
    /// here.
    /// </summary>
    private NodeRef<CPlugMaterial> materialPaintRef;
    /// <summary>
    /// The two fade bitmap fields are shared the same way, by chunk 0x03048000 and chunk
    /// 0x03048008.
    /// </summary>
    private NodeRef<CPlugBitmap> bitmapBrushFadeRef;
    private NodeRef<CPlugBitmap> bitmapStickerFadeRef;
    private NodeRef<CPlugMaterial> materialLayerBlendRef;
    /// <summary>
    /// A list rather than a single reference. It stays null until chunk 0x03048000 or 0x03048006
    /// assigns the list returned by ListNodeRef, and EnumerateReferences and NodeRefView both allow
    /// for that null.
    /// </summary>
    private NodeRefList<CMwNod> scenesFids;

    private NodeRef<CGameControlCameraOrbital3d> cameraRef;
    /// <summary>
    /// Written by both chunk 0x03048002 and chunk 0x03048003.
    /// </summary>
    private NodeRef<CPlugFileImg> imageSubObjectAllIconRef;
    private float mouseZDeltaRot;
    private float mouseZDeltaScale;

    private bool cameraBottomClipGeometry;
    private float cameraBottomIn_m1p1;
    private NodeRef<CPlugGameSkin> remappingRef;
    /// <summary>
    /// Stays null unless chunk 0x03048005 or the RemapFolder setter assigns it.
    /// </summary>
    private string remapFolder;

    private NodeRef<CPlugMaterial> materialFillColorRef;
    private NodeRef<CPlugMaterial> materialLayerModulateRef;
    private NodeRef<CFuncKeysReal> fxBloom_FidFuncIntensAtHdrNormRef;
    private NodeRef<CPlugShader> shaderRasterRgbMaskRef;
    private NodeRef<CPlugShader> shaderRasterAlphaMaskRef;

    /// <summary>
    /// Matches the id in the Class attribute and the base of every chunk id below, for example
    /// 0x03048000 + 0x0A gives 0x0304800A.
    /// </summary>
    [Hexadecimal]
    public static uint Id => 0x03048000;

    /// <summary>
    /// Returns the static Id so code holding only a CMwNod instance can get this class id.
    /// </summary>
    internal override uint GetId() => Id;

    #region Properties

    [AppliedWithChunk<Chunk03048000>(0)]
    [AppliedWithChunk<Chunk03048007>(0)]
    public CPlugMaterial? MaterialPaint
    {
        // Resolve is applied only when the field is non-null; with no chunk or setter having
        // assigned it, the null-conditional makes the property return null.
        get => materialPaintRef?.Resolve();
        // The field is passed by ref, so NodeRef.SetEmbedded decides what is stored in
        // materialPaintRef; every other reference property below uses the same getter and setter
        // pattern.
        set => NodeRef.SetEmbedded(ref materialPaintRef, value);
    }

    [AppliedWithChunk<Chunk03048000>(0)]
    [AppliedWithChunk<Chunk03048008>(0)]
    public CPlugBitmap? BitmapBrushFade
    {
        get => bitmapBrushFadeRef?.Resolve();
        set => NodeRef.SetEmbedded(ref bitmapBrushFadeRef, value);
    }

    [AppliedWithChunk<Chunk03048000>(0)]
    [AppliedWithChunk<Chunk03048008>(0)]
    public CPlugBitmap? BitmapStickerFade
    {
        get => bitmapStickerFadeRef?.Resolve();
        set => NodeRef.SetEmbedded(ref bitmapStickerFadeRef, value);
    }

    [AppliedWithChunk<Chunk03048000>(0)]
    [AppliedWithChunk<Chunk03048007>(0)]
    public CPlugMaterial? MaterialLayerBlend
    {
        get => materialLayerBlendRef?.Resolve();
        set => NodeRef.SetEmbedded(ref materialLayerBlendRef, value);
    }

    /// <summary>
    /// Exposes the NodeRefList object itself, not resolved nodes. Assigning replaces the list that
    /// chunks 0x03048000 and 0x03048006 read into and write from.
    /// </summary>
    [AppliedWithChunk<Chunk03048000>(0)]
    [AppliedWithChunk<Chunk03048006>(0)]
    public NodeRefList<CMwNod>? ScenesFids
    {
        get => scenesFids;
        set => scenesFids = value;
    }

    [AppliedWithChunk<Chunk03048001>(0)]
    public CGameControlCameraOrbital3d? Camera
    {
        get => cameraRef?.Resolve();
        set => NodeRef.SetEmbedded(ref cameraRef, value);
    }

    /// <summary>
    /// Both listed chunks serialize this same field, chunk 0x03048003 followed by the two mouse
    /// wheel floats.
    /// </summary>
    [AppliedWithChunk<Chunk03048002>(0)]
    [AppliedWithChunk<Chunk03048003>(0)]
    public CPlugFileImg? ImageSubObjectAllIcon
    {
        get => imageSubObjectAllIconRef?.Resolve();
        set => NodeRef.SetEmbedded(ref imageSubObjectAllIconRef, value);
    }

    /// <summary>
    /// Plain float stored in the node; chunk 0x03048003 is the only chunk that reads or writes it.
    /// </summary>
    [AppliedWithChunk<Chunk03048003>(0)]
    public float MouseZDeltaRot
    {
        get => mouseZDeltaRot;
        set => mouseZDeltaRot = value;
    }

    [AppliedWithChunk<Chunk03048003>(0)]
    public float MouseZDeltaScale
    {
        get => mouseZDeltaScale;
        set => mouseZDeltaScale = value;
    }

    [AppliedWithChunk<Chunk03048004>(0)]
    public bool CameraBottomClipGeometry
    {
        get => cameraBottomClipGeometry;
        set => cameraBottomClipGeometry = value;
    }

    /// <summary>
    /// Serialized by chunk 0x03048004 as a single float directly after the CameraBottomClipGeometry
    /// boolean.
    /// </summary>
    [AppliedWithChunk<Chunk03048004>(0)]
    public float CameraBottomIn_m1p1
    {
        get => cameraBottomIn_m1p1;
        set => cameraBottomIn_m1p1 = value;
    }

    [AppliedWithChunk<Chunk03048005>(0)]
    public CPlugGameSkin? Remapping
    {
        get => remappingRef?.Resolve();
        set => NodeRef.SetEmbedded(ref remappingRef, value);
    }

    /// <summary>
    /// Written by chunk 0x03048005 as a string right after the Remapping reference.
    /// </summary>
    [AppliedWithChunk<Chunk03048005>(0)]
    public string? RemapFolder
    {
        get => remapFolder;
        set => remapFolder = value;
    }

    [AppliedWithChunk<Chunk03048007>(0)]
    public CPlugMaterial? MaterialFillColor
    {
        get => materialFillColorRef?.Resolve();
        set => NodeRef.SetEmbedded(ref materialFillColorRef, value);
    }

    [AppliedWithChunk<Chunk03048007>(0)]
    public CPlugMaterial? MaterialLayerModulate
    {
        get => materialLayerModulateRef?.Resolve();
        set => NodeRef.SetEmbedded(ref materialLayerModulateRef, value);
    }

    /// <summary>
    /// A CFuncKeysReal reference, serialized by chunk 0x03048009 only.
    /// </summary>
    [AppliedWithChunk<Chunk03048009>(0)]
    public CFuncKeysReal? FxBloom_FidFuncIntensAtHdrNorm
    {
        get => fxBloom_FidFuncIntensAtHdrNormRef?.Resolve();
        set => NodeRef.SetEmbedded(ref fxBloom_FidFuncIntensAtHdrNormRef, value);
    }

    /// <summary>
    /// Both shader references come after the version integer in chunk 0x0304800A.
    /// </summary>
    [AppliedWithChunk<Chunk0304800A>(0)]
    public CPlugShader? ShaderRasterRgbMask
    {
        get => shaderRasterRgbMaskRef?.Resolve();
        set => NodeRef.SetEmbedded(ref shaderRasterRgbMaskRef, value);
    }

    [AppliedWithChunk<Chunk0304800A>(0)]
    public CPlugShader? ShaderRasterAlphaMask
    {
        get => shaderRasterAlphaMaskRef?.Resolve();
        set => NodeRef.SetEmbedded(ref shaderRasterAlphaMaskRef, value);
    }

    #endregion

    /// <summary>
    /// Builds a new view struct on every access; it stores only this node, so each of its
    /// properties reads the fields as they are at that moment.
    /// </summary>
    public NodeRefView References => new(this);

    /// <summary>
    /// Yields the base class references first, then this class's entries in a fixed order. Single
    /// fields go through NodeRef.GetOrCreate with the field passed by ref and are keyed by their
    /// property name.
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var reference in base.EnumerateReferences())
        {
            yield return reference;
        }

        yield return new KeyValuePair<string, NodeRef>("MaterialPaint", NodeRef.GetOrCreate(ref materialPaintRef));
        yield return new KeyValuePair<string, NodeRef>("BitmapBrushFade", NodeRef.GetOrCreate(ref bitmapBrushFadeRef));
        yield return new KeyValuePair<string, NodeRef>("BitmapStickerFade", NodeRef.GetOrCreate(ref bitmapStickerFadeRef));
        yield return new KeyValuePair<string, NodeRef>("MaterialLayerBlend", NodeRef.GetOrCreate(ref materialLayerBlendRef));

        // With a null list no ScenesFids entries are produced at all. With three items the keys
        // are ScenesFids[0], ScenesFids[1] and ScenesFids[2], each taken from Get(i), and they sit
        // between MaterialLayerBlend and Camera.
        if (scenesFids is not null)
        {
            for (var i = 0; i < scenesFids.Count; i++)
            {
                yield return new KeyValuePair<string, NodeRef>($"ScenesFids[{i}]", scenesFids.Get(i));
            }
        }

        yield return new KeyValuePair<string, NodeRef>("Camera", NodeRef.GetOrCreate(ref cameraRef));
        yield return new KeyValuePair<string, NodeRef>("ImageSubObjectAllIcon", NodeRef.GetOrCreate(ref imageSubObjectAllIconRef));
        yield return new KeyValuePair<string, NodeRef>("Remapping", NodeRef.GetOrCreate(ref remappingRef));
        yield return new KeyValuePair<string, NodeRef>("MaterialFillColor", NodeRef.GetOrCreate(ref materialFillColorRef));
        yield return new KeyValuePair<string, NodeRef>("MaterialLayerModulate", NodeRef.GetOrCreate(ref materialLayerModulateRef));
        yield return new KeyValuePair<string, NodeRef>("FxBloom_FidFuncIntensAtHdrNorm", NodeRef.GetOrCreate(ref fxBloom_FidFuncIntensAtHdrNormRef));
        yield return new KeyValuePair<string, NodeRef>("ShaderRasterRgbMask", NodeRef.GetOrCreate(ref shaderRasterRgbMaskRef));
        yield return new KeyValuePair<string, NodeRef>("ShaderRasterAlphaMask", NodeRef.GetOrCreate(ref shaderRasterAlphaMaskRef));
    }

    /// <summary>
    /// The base fields are copied first, then each field of this class is passed through
    /// context.Clone onto the clone, scalars and the string included.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        // The cast assumes clone is a CGameCtnPainterSetting; any other type throws
        // InvalidCastException here.
        var node = (CGameCtnPainterSetting)clone;
        node.materialPaintRef = context.Clone(materialPaintRef);
        node.bitmapBrushFadeRef = context.Clone(bitmapBrushFadeRef);
        node.bitmapStickerFadeRef = context.Clone(bitmapStickerFadeRef);
        node.materialLayerBlendRef = context.Clone(materialLayerBlendRef);
        node.scenesFids = context.Clone(scenesFids);
        node.cameraRef = context.Clone(cameraRef);
        node.imageSubObjectAllIconRef = context.Clone(imageSubObjectAllIconRef);
        node.mouseZDeltaRot = context.Clone(mouseZDeltaRot);
        node.mouseZDeltaScale = context.Clone(mouseZDeltaScale);
        node.cameraBottomClipGeometry = context.Clone(cameraBottomClipGeometry);
        node.cameraBottomIn_m1p1 = context.Clone(cameraBottomIn_m1p1);
        node.remappingRef = context.Clone(remappingRef);
        node.remapFolder = context.Clone(remapFolder);
        node.materialFillColorRef = context.Clone(materialFillColorRef);
        node.materialLayerModulateRef = context.Clone(materialLayerModulateRef);
        node.fxBloom_FidFuncIntensAtHdrNormRef = context.Clone(fxBloom_FidFuncIntensAtHdrNormRef);
        node.shaderRasterRgbMaskRef = context.Clone(shaderRasterRgbMaskRef);
        node.shaderRasterAlphaMaskRef = context.Clone(shaderRasterAlphaMaskRef);
    }

    /// <summary>
    /// Ids 0x03048000 through 0x0304800A, eleven in all, create this class's chunks. Any other id
    /// goes to the base implementation, so ids shared with the parent class keep working.
    /// </summary>
    internal override IChunk NewChunk(uint chunkId) => chunkId switch
    {
        0x03048000 => new Chunk03048000(),
        0x03048001 => new Chunk03048001(),
        0x03048002 => new Chunk03048002(),
        0x03048003 => new Chunk03048003(),
        0x03048004 => new Chunk03048004(),
        0x03048005 => new Chunk03048005(),
        0x03048006 => new Chunk03048006(),
        0x03048007 => new Chunk03048007(),
        0x03048008 => new Chunk03048008(),
        0x03048009 => new Chunk03048009(),
        0x0304800A => new Chunk0304800A(),
        _ => base.NewChunk(chunkId)
    };

    /// <summary>
    /// Gives NodeRef access to each reference field of the owner. It is a readonly struct but can
    /// still pass owner fields by ref, because owner is a class reference and only that reference
    /// is readonly.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGameCtnPainterSetting owner;

        internal NodeRefView(CGameCtnPainterSetting owner)
        {
            this.owner = owner;
        }

        public NodeRef<CPlugMaterial> MaterialPaint => NodeRef.GetOrCreate(ref owner.materialPaintRef);
        public NodeRef<CPlugBitmap> BitmapBrushFade => NodeRef.GetOrCreate(ref owner.bitmapBrushFadeRef);
        public NodeRef<CPlugBitmap> BitmapStickerFade => NodeRef.GetOrCreate(ref owner.bitmapStickerFadeRef);
        public NodeRef<CPlugMaterial> MaterialLayerBlend => NodeRef.GetOrCreate(ref owner.materialLayerBlendRef);
        /// <summary>
        /// Returns null when the owner has no scenes list; otherwise it returns the list's
        /// References collection instead of wrapping each item.
        /// </summary>
        public IReadOnlyList<NodeRef<CMwNod>>? ScenesFids => owner.scenesFids?.References;
        public NodeRef<CGameControlCameraOrbital3d> Camera => NodeRef.GetOrCreate(ref owner.cameraRef);
        public NodeRef<CPlugFileImg> ImageSubObjectAllIcon => NodeRef.GetOrCreate(ref owner.imageSubObjectAllIconRef);
        public NodeRef<CPlugGameSkin> Remapping => NodeRef.GetOrCreate(ref owner.remappingRef);
        public NodeRef<CPlugMaterial> MaterialFillColor => NodeRef.GetOrCreate(ref owner.materialFillColorRef);
        public NodeRef<CPlugMaterial> MaterialLayerModulate => NodeRef.GetOrCreate(ref owner.materialLayerModulateRef);
        public NodeRef<CFuncKeysReal> FxBloom_FidFuncIntensAtHdrNorm => NodeRef.GetOrCreate(ref owner.fxBloom_FidFuncIntensAtHdrNormRef);
        public NodeRef<CPlugShader> ShaderRasterRgbMask => NodeRef.GetOrCreate(ref owner.shaderRasterRgbMaskRef);
        public NodeRef<CPlugShader> ShaderRasterAlphaMask => NodeRef.GetOrCreate(ref owner.shaderRasterAlphaMaskRef);
    }
}

public partial class CGameCtnPainterSetting
{
    #region Chunks

    /// <summary>
    /// Serializes four single references, the scenes list, then five Vec2 values. The Vec2 values
    /// live on the chunk instance, not the node, so they only round-trip while this chunk object is
    /// kept.
    /// </summary>
    [Chunk(0x03048000, "legacy materials, fade bitmaps and scenes")]
    public class Chunk03048000 : Chunk<CGameCtnPainterSetting>
    {
        public override uint Id => 0x03048000;

        public Vec2 U01;
        public Vec2 U02;
        public Vec2 U03;
        public Vec2 U04;
        public Vec2 U05;

        /// <summary>
        /// Copies the five Vec2 values onto the cloned chunk, since they are stored nowhere on the
        /// node.
        /// </summary>
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);

            ((Chunk03048000)clone).U01 = context.Clone(U01);
            ((Chunk03048000)clone).U02 = context.Clone(U02);
            ((Chunk03048000)clone).U03 = context.Clone(U03);
            ((Chunk03048000)clone).U04 = context.Clone(U04);
            ((Chunk03048000)clone).U05 = context.Clone(U05);
        }

        /// <summary>
        /// Reading and writing share this one sequence, so any reordering changes the byte layout
        /// in both directions at once.
        /// </summary>
        public override void ReadWrite(CGameCtnPainterSetting n, GbxReaderWriter rw)
        {
            rw.NodeRef<CPlugMaterial>(ref n.materialPaintRef);
            rw.NodeRef<CPlugBitmap>(ref n.bitmapBrushFadeRef);
            rw.NodeRef<CPlugBitmap>(ref n.bitmapStickerFadeRef);
            rw.NodeRef<CPlugMaterial>(ref n.materialLayerBlendRef);
            // The list comes back from ListNodeRef and is assigned, not passed by ref, so a list
            // created during reading is stored on the node.
            n.scenesFids = rw.ListNodeRef(n.scenesFids);

            rw.Vec2(ref U01);
            rw.Vec2(ref U02);
            rw.Vec2(ref U03);
            rw.Vec2(ref U04);
            rw.Vec2(ref U05);
        }
    }

    [Chunk(0x03048001, "Camera")]
    public class Chunk03048001 : Chunk<CGameCtnPainterSetting>
    {
        public override uint Id => 0x03048001;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        /// <summary>
        /// Only the camera reference; the type argument is inferred from the field.
        /// </summary>
        public override void ReadWrite(CGameCtnPainterSetting n, GbxReaderWriter rw)
        {
            rw.NodeRef(ref n.cameraRef);
        }
    }

    [Chunk(0x03048002, "ImageSubObjectAllIcon")]
    public class Chunk03048002 : Chunk<CGameCtnPainterSetting>
    {
        public override uint Id => 0x03048002;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        public override void ReadWrite(CGameCtnPainterSetting n, GbxReaderWriter rw)
        {
            rw.NodeRef(ref n.imageSubObjectAllIconRef);
        }
    }

    /// <summary>
    /// Serializes the same icon reference as chunk 0x03048002, followed by the two float deltas.
    /// </summary>
    [Chunk(0x03048003, "icon and mouse wheel deltas")]
    public class Chunk03048003 : Chunk<CGameCtnPainterSetting>
    {
        public override uint Id => 0x03048003;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        /// <summary>
        /// Order on disk: icon reference, MouseZDeltaRot, then MouseZDeltaScale.
        /// </summary>
        public override void ReadWrite(CGameCtnPainterSetting n, GbxReaderWriter rw)
        {
            rw.NodeRef(ref n.imageSubObjectAllIconRef);
            rw.Single(ref n.mouseZDeltaRot);
            rw.Single(ref n.mouseZDeltaScale);
        }
    }

    [Chunk(0x03048004, "camera bottom clipping")]
    public class Chunk03048004 : Chunk<CGameCtnPainterSetting>
    {
        public override uint Id => 0x03048004;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        /// <summary>
        /// The boolean comes first, then the float.
        /// </summary>
        public override void ReadWrite(CGameCtnPainterSetting n, GbxReaderWriter rw)
        {
            rw.Boolean(ref n.cameraBottomClipGeometry);
            rw.Single(ref n.cameraBottomIn_m1p1);
        }
    }

    [Chunk(0x03048005, "remapping skin and folder")]
    public class Chunk03048005 : Chunk<CGameCtnPainterSetting>
    {
        public override uint Id => 0x03048005;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        /// <summary>
        /// The reference comes first, then the folder string.
        /// </summary>
        public override void ReadWrite(CGameCtnPainterSetting n, GbxReaderWriter rw)
        {
            rw.NodeRef(ref n.remappingRef);
            rw.String(ref n.remapFolder);
        }
    }

    /// <summary>
    /// Same layout as the tail of chunk 0x03048000: the scenes list, then five Vec2 values kept on
    /// this chunk instance.
    /// </summary>
    [Chunk(0x03048006, "scenes")]
    public class Chunk03048006 : Chunk<CGameCtnPainterSetting>
    {
        public override uint Id => 0x03048006;

        public Vec2 U01;
        public Vec2 U02;
        public Vec2 U03;
        public Vec2 U04;
        public Vec2 U05;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);

            ((Chunk03048006)clone).U01 = context.Clone(U01);
            ((Chunk03048006)clone).U02 = context.Clone(U02);
            ((Chunk03048006)clone).U03 = context.Clone(U03);
            ((Chunk03048006)clone).U04 = context.Clone(U04);
            ((Chunk03048006)clone).U05 = context.Clone(U05);
        }

        /// <summary>
        /// The list is assigned back onto the node the same way as in chunk 0x03048000, so both
        /// chunks write into one shared field.
        /// </summary>
        public override void ReadWrite(CGameCtnPainterSetting n, GbxReaderWriter rw)
        {
            n.scenesFids = rw.ListNodeRef(n.scenesFids);

            rw.Vec2(ref U01);
            rw.Vec2(ref U02);
            rw.Vec2(ref U03);
            rw.Vec2(ref U04);
            rw.Vec2(ref U05);
        }
    }

    /// <summary>
    /// Four material references in the order paint, fill color, layer blend and layer modulate.
    /// Paint and layer blend are shared with chunk 0x03048000.
    /// </summary>
    [Chunk(0x03048007, "materials")]
    public class Chunk03048007 : Chunk<CGameCtnPainterSetting>
    {
        public override uint Id => 0x03048007;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        public override void ReadWrite(CGameCtnPainterSetting n, GbxReaderWriter rw)
        {
            rw.NodeRef<CPlugMaterial>(ref n.materialPaintRef);
            rw.NodeRef<CPlugMaterial>(ref n.materialFillColorRef);
            rw.NodeRef<CPlugMaterial>(ref n.materialLayerBlendRef);
            rw.NodeRef<CPlugMaterial>(ref n.materialLayerModulateRef);
        }
    }

    [Chunk(0x03048008, "fade bitmaps")]
    public class Chunk03048008 : Chunk<CGameCtnPainterSetting>
    {
        public override uint Id => 0x03048008;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        /// <summary>
        /// Brush fade comes before sticker fade, the same relative order as in chunk 0x03048000.
        /// </summary>
        public override void ReadWrite(CGameCtnPainterSetting n, GbxReaderWriter rw)
        {
            rw.NodeRef<CPlugBitmap>(ref n.bitmapBrushFadeRef);
            rw.NodeRef<CPlugBitmap>(ref n.bitmapStickerFadeRef);
        }
    }

    [Chunk(0x03048009, "FxBloom_FidFuncIntensAtHdrNorm")]
    public class Chunk03048009 : Chunk<CGameCtnPainterSetting>
    {
        public override uint Id => 0x03048009;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        public override void ReadWrite(CGameCtnPainterSetting n, GbxReaderWriter rw)
        {
            rw.NodeRef(ref n.fxBloom_FidFuncIntensAtHdrNormRef);
        }
    }

    /// <summary>
    /// The only chunk here that implements IVersionable; it keeps its version number on the chunk
    /// instance, and DeepCloneFields copies it onto the clone.
    /// </summary>
    [Chunk(0x0304800A, "raster mask shaders")]
    public class Chunk0304800A : Chunk<CGameCtnPainterSetting>, IVersionable
    {
        public override uint Id => 0x0304800A;
        public int Version { get; set; }

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);

            ((Chunk0304800A)clone).Version = context.Clone(Version);
        }

        public override void ReadWrite(CGameCtnPainterSetting n, GbxReaderWriter rw)
        {
            // The version is serialized as an Int32 before the shaders. No branch in this method
            // depends on its value, so the two references follow in every case.
            rw.VersionInt32(this);

            rw.NodeRef<CPlugShader>(ref n.shaderRasterRgbMaskRef);
            rw.NodeRef<CPlugShader>(ref n.shaderRasterAlphaMaskRef);
        }
    }

    #endregion
}
