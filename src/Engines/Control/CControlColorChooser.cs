/*
 * Models a GameBox control node whose data is stored as numbered chunks. NewChunk maps each chunk
 * id to a chunk class, and any id it does not know goes to the base class. Each chunk's ReadWrite
 * moves values between a GbxReaderWriter and either the node's three private fields (shader
 * reference, size, style type) or the chunk's own unnamed fields. Chunks 0701E002, 0701E003 and
 * 0701E004 share the size and style fields, so the last one processed decides their value.
 * NodeRefView, EnumerateReferences and DeepCloneFields expose and copy the same fields, and the
 * explicit interface members pass every get and set through to the class properties.
 */
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Plug;
using GBX.NET.Engines.Scene;
using GBX.NET.Exceptions;
using GBX.NET.Interfaces;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Plug;
using GBX.NET.Interfaces.Scene;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;
using System;
using System.Collections.Generic;

namespace GBX.NET.Engines.Control;

/// <summary>
/// GameBox class <c>CControlColorChooser</c> (0x0701E000) node
/// </summary>
public partial class CControlColorChooser : CControlFrame, IClass,
    IControlColorChooserTM10, IControlColorChooserTMPU, IControlColorChooserTMSX,
    IControlColorChooserTMNESWC, IControlColorChooserTMU, IControlColorChooserVSK5,
    IControlColorChooserTMF, IControlColorChooserMP3, IControlColorChooserTMT,
    IControlColorChooserMP4, IControlColorChooserTM2020, IControlColorChooserMembers1<IPlugShaderTMSX>, IControlColorChooserMembers1<IPlugShaderTMNESWC>, IControlColorChooserMembers1<IPlugShaderTMU>, IControlColorChooserMembers1<IPlugShaderVSK5>, IControlColorChooserMembers1<IPlugShaderTMF>, IControlColorChooserMembers1<IPlugShaderTMT>, IControlColorChooserMembers1<IPlugShaderMP4>, IControlColorChooserMembers1<IPlugShaderTM2020>
{
    /// <summary>
    /// Null means no shader reference at all. Only Chunk0701E001 reads or writes this field
    /// directly; the property, the reference view, enumeration and cloning all go through it.
    /// </summary>
    private NodeRef<CPlugShader>? colorChooserShaderRef;
    /// <summary>
    /// This field is written by two chunks, Chunk0701E002 and Chunk0701E004. When both appear in
    /// one stream, the one read later overwrites the value the earlier one set.
    /// </summary>
    private Vec2 colorChooserSize;
    /// <summary>
    /// This field is shared by Chunk0701E003 and Chunk0701E004, with the same last-writer-wins rule
    /// as colorChooserSize.
    /// </summary>
    private int styleType;

    /// <summary>
    /// The class id is the same number as Chunk0701E000's id, and the other chunk ids differ from
    /// it only in the low digits. GetId returns this value through the instance.
    /// </summary>
    public static uint Id => 0x0701E000;

    internal override uint GetId() => Id;

    public CPlugShader? ColorChooserShader
    {
        // The getter returns null when no NodeRef is stored, without calling Resolve. Otherwise
        // the stored reference is resolved on every read.
        get => colorChooserShaderRef?.Resolve();
        // The field is passed by ref, so the NodeRef helper can replace or create the reference
        // object held in colorChooserShaderRef instead of a copy.
        set => NodeRef.SetEmbedded(ref colorChooserShaderRef, value);
    }
    public Vec2 ColorChooserSize { get => colorChooserSize; set => colorChooserSize = value; }
    public int StyleType { get => styleType; set => styleType = value; }

    /// <summary>
    /// Each chunk id seen in the stream picks a fresh chunk instance here. For example, 0x0701E003
    /// yields Chunk0701E003, which handles styleType, while any id not listed falls through to
    /// base.NewChunk so parent-class chunks still get parsed.
    /// </summary>
    internal override IChunk NewChunk(uint chunkId) => chunkId switch
    {
        0x0701E000 => new Chunk0701E000(),
        0x0701E001 => new Chunk0701E001(),
        0x0701E002 => new Chunk0701E002(),
        0x0701E003 => new Chunk0701E003(),
        0x0701E004 => new Chunk0701E004(),
        _ => base.NewChunk(chunkId)
    };

    #region Chunks

    public partial class Chunk0701E000 : Chunk<CControlColorChooser>
    {
        /// <summary>
        /// This value lives on the chunk instance, not on the node. It therefore survives a read
        /// and write cycle only as long as the chunk object is kept.
        /// </summary>
        public float U01;

        public override uint Id => 0x0701E000;

        /// <summary>
        /// The base copy runs first, and then U01 is set on the clone, which must be a
        /// Chunk0701E000 for the cast to succeed.
        /// </summary>
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            ((Chunk0701E000)clone).U01 = context.Clone(U01);
        }

        /// <summary>
        /// The single ref call both fills U01 when reading and emits it when writing, so the byte
        /// layout for both directions is this one float.
        /// </summary>
        public override void ReadWrite(CControlColorChooser n, GbxReaderWriter rw)
        {
            rw.Single(ref U01);
        }
    }

    public class Chunk0701E001 : Chunk<CControlColorChooser>
    {
        public override uint Id => 0x0701E001;
        /// <summary>
        /// The listed GameVersion flags are combined with bitwise OR into one value tagging which
        /// game versions carry this chunk.
        /// </summary>
        public override GameVersion GameVersion => GameVersion.TMSX | GameVersion.TMNESWC | GameVersion.TMU | GameVersion.VSK5 | GameVersion.TMF | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

        /// <summary>
        /// Only the base fields are cloned because this chunk stores nothing itself; its data is
        /// the node's shader reference, which the node's own DeepCloneFields copies.
        /// </summary>
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        public override void ReadWrite(CControlColorChooser n, GbxReaderWriter rw)
        {
            // The node's shader reference is read into or written from colorChooserShaderRef by
            // ref. This is the one place where that field meets the stream.
            rw.NodeRef(ref n.colorChooserShaderRef);
        }
    }

    public class Chunk0701E002 : Chunk<CControlColorChooser>
    {
        public override uint Id => 0x0701E002;
        /// <summary>
        /// This chunk has the same version tagging as Chunk0701E001.
        /// </summary>
        public override GameVersion GameVersion => GameVersion.TMSX | GameVersion.TMNESWC | GameVersion.TMU | GameVersion.VSK5 | GameVersion.TMF | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            // Like the other node-backed chunks, this one has no fields of its own to clone.
            base.DeepCloneFields(clone, context);
        }

        public override void ReadWrite(CControlColorChooser n, GbxReaderWriter rw)
        {
            // Two floats for the size go straight into the node field. Chunk0701E004 writes the
            // same field later in its own layout.
            rw.Vec2(ref n.colorChooserSize);
        }
    }

    public class Chunk0701E003 : Chunk<CControlColorChooser>
    {
        public override uint Id => 0x0701E003;
        /// <summary>
        /// This chunk has the same version tagging as the other node-backed chunks.
        /// </summary>
        public override GameVersion GameVersion => GameVersion.TMSX | GameVersion.TMNESWC | GameVersion.TMU | GameVersion.VSK5 | GameVersion.TMF | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            // Nothing besides base fields needs copying, because styleType is copied by the node.
            base.DeepCloneFields(clone, context);
        }

        public override void ReadWrite(CControlColorChooser n, GbxReaderWriter rw)
        {
            // One Int32 for the style type. Chunk0701E004 also reads this field, before the size.
            rw.Int32(ref n.styleType);
        }
    }

    public partial class Chunk0701E004 : Chunk<CControlColorChooser>, IVersionable
    {
        /// <summary>
        /// This holds the chunk's format version, read or written first by VersionInt32 in
        /// ReadWrite. It is checked before any other field is touched.
        /// </summary>
        public int Version { get; set; }
        /// <summary>
        /// U01 through U07 are stored only on the chunk, in stream order: two floats, two Vec4
        /// values, then three floats.
        /// </summary>
        public float U01;
        public float U02;
        public Vec4 U03;
        public Vec4 U04;
        public float U05;
        public float U06;
        public float U07;

        public override uint Id => 0x0701E004;
        /// <summary>
        /// Only the TM2020 flag is set, unlike the earlier chunks, which list eight versions.
        /// </summary>
        public override GameVersion GameVersion => GameVersion.TM2020;

        /// <summary>
        /// Every chunk-local value, including Version, is copied to the clone. A field left out
        /// here would keep its default in the copy, and a later write would then emit different
        /// data.
        /// </summary>
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var chunk = (Chunk0701E004)clone;
            chunk.Version = context.Clone(Version);
            chunk.U01 = context.Clone(U01);
            chunk.U02 = context.Clone(U02);
            chunk.U03 = context.Clone(U03);
            chunk.U04 = context.Clone(U04);
            chunk.U05 = context.Clone(U05);
            chunk.U06 = context.Clone(U06);
            chunk.U07 = context.Clone(U07);
        }

        public override void ReadWrite(CControlColorChooser n, GbxReaderWriter rw)
        {
            // VersionInt32 receives the chunk itself, so it can read into or write from its
            // Version property.
            rw.VersionInt32(this);
            // Any version above 0 stops processing with ChunkVersionNotSupportedException before
            // the remaining fields are touched. For example, Version 1 throws, while Version 0 and
            // negative values continue.
            if (Version > 0) throw new ChunkVersionNotSupportedException(Version);

            // Style type then size is the order this layout requires, which is the reverse of the
            // chunk id order used by Chunk0701E002 and Chunk0701E003. Both values land in the same
            // node fields those chunks use.
            rw.Int32(ref n.styleType);
            rw.Vec2(ref n.colorChooserSize);

            // The remaining seven values are kept on the chunk. Their order must match exactly,
            // because reading and writing share these calls, and reordering them would misalign
            // every following byte.
            rw.Single(ref U01);
            rw.Single(ref U02);
            rw.Vec4(ref U03);
            rw.Vec4(ref U04);
            rw.Single(ref U05);
            rw.Single(ref U06);
            rw.Single(ref U07);
        }
    }

    #endregion

    #region NodeRefViews

    public readonly partial struct NodeRefView
    {
        /// <summary>
        /// The view stores only its owner node, so creating one is cheap, and every property reads
        /// the owner's current state.
        /// </summary>
        private readonly CControlColorChooser owner;

        /// <summary>
        /// The constructor is internal, so outside code gets a view only through the References
        /// property.
        /// </summary>
        internal NodeRefView(CControlColorChooser owner)
        {
            this.owner = owner;
        }
        /// <summary>
        /// The field is passed by ref to NodeRef.GetOrCreate. This lets the helper store into the
        /// owner's colorChooserShaderRef, and it matches the non-nullable NodeRef return type.
        /// </summary>
        public NodeRef<CPlugShader> ColorChooserShader => NodeRef.GetOrCreate(ref owner.colorChooserShaderRef);
        /// <summary>
        /// Casting to CControlContainer picks that type's References member instead of the
        /// NodeRefView declared here. The remaining view members forward to the inherited
        /// references the same way.
        /// </summary>
        public NodeRef<CMwCmdBlockMain> CreateScript => ((CControlContainer)owner).References.CreateScript;
        public NodeRef<CControlStyle> LegacyStyle => ((CControlContainer)owner).References.LegacyStyle;
        public NodeRef<CMwNod> Nod => ((CControlContainer)owner).References.Nod;
        public NodeRef<CControlLayout> Layout => ((CControlContainer)owner).References.Layout;
        public NodeRef<CControlStyle> Style => ((CControlContainer)owner).References.Style;
        /// <summary>
        /// ObjectLink differs from the other forwarded members because it is a read-only list of
        /// references rather than a single NodeRef.
        /// </summary>
        public IReadOnlyList<NodeRef<CSceneObjectLink>> ObjectLink => ((CControlContainer)owner).References.ObjectLink;
        public NodeRef<CSceneMessageHandler> MessageHandler => ((CControlContainer)owner).References.MessageHandler;
        public NodeRef<CMotion> Motion => ((CControlContainer)owner).References.Motion;
    }

    /// <summary>
    /// A new view struct is built on every access. It holds only this node, so no reference state
    /// is cached between calls.
    /// </summary>
    public NodeRefView References => new(this);

    #endregion

    /// <summary>
    /// The base references come first, followed by ColorChooserShader. Because the method uses
    /// yield, nothing runs until the caller enumerates.
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
            yield return pair;

        // GetOrCreate is used here as in the view, with the field passed by ref so the helper can
        // store into colorChooserShaderRef.
        yield return new("ColorChooserShader", NodeRef.GetOrCreate(ref colorChooserShaderRef));
    }

    #region Copy methods

    /// <summary>
    /// The base fields are copied before the three fields declared here. The casts require the
    /// clone to be a CControlColorChooser.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        ((CControlColorChooser)clone).colorChooserShaderRef = context.Clone(colorChooserShaderRef);
        ((CControlColorChooser)clone).colorChooserSize = context.Clone(colorChooserSize);
        ((CControlColorChooser)clone).styleType = context.Clone(styleType);
    }

    #endregion

    #region Interfaces

    #region IControlColorChooserTM10

    /// <summary>
    /// Each explicit interface member below follows one pattern. The getter returns the class
    /// property typed as the interface, and the setter maps null to null and stores a value of the
    /// concrete node type. Any other implementation of the interface throws ArgumentException.
    /// </summary>
    IMwCmdBlockMainTM10? IControlColorChooserTM10.CreateScript
    {
        get => CreateScript;
        // The conditional has lower precedence than ??, so the throw applies only when value is
        // not null and is not a CMwCmdBlockMain. For example, a foreign IMwCmdBlockMainTM10 object
        // reaches the throw.
        set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlLayoutTM10? IControlColorChooserTM10.Layout
    {
        get => Layout;
        set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTM10? IControlColorChooserTM10.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionTM10? IControlColorChooserTM10.Motion
    {
        get => Motion;
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkTM10>? IControlColorChooserTM10.ObjectLink
    {
        // The getter returns null when the underlying list is null. Otherwise each access builds a
        // new ScopedNodeList over GetObjectLinkInterfaceReferences with original set to true.
        get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(GetObjectLinkInterfaceReferences, original: true) : null;
        // ToNodes with false converts the interface items to CSceneObjectLink nodes. The
        // target-typed new then builds a list of whatever type ObjectLink declares.
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>(false));
    }

    #endregion

    #region IControlColorChooserTMPU


    /// <summary>
    /// This region follows the same pattern as TM10, applied to the TMPU interfaces.
    /// </summary>
    IMwCmdBlockMainTMPU? IControlColorChooserTMPU.CreateScript
    {
        get => CreateScript;
        set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlLayoutTMPU? IControlColorChooserTMPU.Layout
    {
        get => Layout;
        set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTMPU? IControlColorChooserTMPU.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionTMPU? IControlColorChooserTMPU.Motion
    {
        get => Motion;
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkTMPU>? IControlColorChooserTMPU.ObjectLink
    {
        get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(GetObjectLinkInterfaceReferences, original: true) : null;
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>(false));
    }

    #endregion

    #region IControlColorChooserTMSX

    /// <summary>
    /// The shader member comes from the generic IControlColorChooserMembers1 interface, closed over
    /// this version's shader interface. One member shape therefore serves every version that
    /// carries a shader.
    /// </summary>
    IPlugShaderTMSX? IControlColorChooserMembers1<IPlugShaderTMSX>.ColorChooserShader
    {
        get => ColorChooserShader;
        // The shader setter follows the same rule: null clears the reference through the
        // ColorChooserShader setter, a CPlugShader is stored, and anything else throws.
        set => ColorChooserShader = value is null ? null : value as CPlugShader ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMwCmdBlockMainTMSX? IControlColorChooserTMSX.CreateScript
    {
        get => CreateScript;
        set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlLayoutTMSX? IControlColorChooserTMSX.Layout
    {
        get => Layout;
        set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTMSX? IControlColorChooserTMSX.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionTMSX? IControlColorChooserTMSX.Motion
    {
        get => Motion;
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkTMSX>? IControlColorChooserTMSX.ObjectLink
    {
        // A fresh wrapper is created on each read, so two reads do not return the same list
        // object.
        get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(GetObjectLinkInterfaceReferences, original: true) : null;
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>(false));
    }

    #endregion

    #region IControlColorChooserTMNESWC

    /// <summary>
    /// This follows the same pattern as TMSX, closed over the TMNESWC shader interface.
    /// </summary>
    IPlugShaderTMNESWC? IControlColorChooserMembers1<IPlugShaderTMNESWC>.ColorChooserShader
    {
        get => ColorChooserShader;
        set => ColorChooserShader = value is null ? null : value as CPlugShader ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMwCmdBlockMainTMNESWC? IControlColorChooserTMNESWC.CreateScript
    {
        get => CreateScript;
        set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlLayoutTMNESWC? IControlColorChooserTMNESWC.Layout
    {
        get => Layout;
        set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTMNESWC? IControlColorChooserTMNESWC.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionTMNESWC? IControlColorChooserTMNESWC.Motion
    {
        get => Motion;
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkTMNESWC>? IControlColorChooserTMNESWC.ObjectLink
    {
        get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(GetObjectLinkInterfaceReferences, original: true) : null;
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>(false));
    }

    #endregion

    #region IControlColorChooserTMU

    /// <summary>
    /// This follows the same pattern as TMSX, closed over the TMU shader interface.
    /// </summary>
    IPlugShaderTMU? IControlColorChooserMembers1<IPlugShaderTMU>.ColorChooserShader
    {
        get => ColorChooserShader;
        set => ColorChooserShader = value is null ? null : value as CPlugShader ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMwCmdBlockMainTMU? IControlColorChooserTMU.CreateScript
    {
        get => CreateScript;
        set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlLayoutTMU? IControlColorChooserTMU.Layout
    {
        get => Layout;
        set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTMU? IControlColorChooserTMU.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionTMU? IControlColorChooserTMU.Motion
    {
        get => Motion;
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkTMU>? IControlColorChooserTMU.ObjectLink
    {
        get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(GetObjectLinkInterfaceReferences, original: true) : null;
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>(false));
    }

    #endregion

    #region IControlColorChooserVSK5

    /// <summary>
    /// This follows the same pattern as TMSX, closed over the VSK5 shader interface.
    /// </summary>
    IPlugShaderVSK5? IControlColorChooserMembers1<IPlugShaderVSK5>.ColorChooserShader
    {
        get => ColorChooserShader;
        set => ColorChooserShader = value is null ? null : value as CPlugShader ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMwCmdBlockMainVSK5? IControlColorChooserVSK5.CreateScript
    {
        get => CreateScript;
        set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlLayoutVSK5? IControlColorChooserVSK5.Layout
    {
        get => Layout;
        set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleVSK5? IControlColorChooserVSK5.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionVSK5? IControlColorChooserVSK5.Motion
    {
        get => Motion;
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkVSK5>? IControlColorChooserVSK5.ObjectLink
    {
        get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(GetObjectLinkInterfaceReferences, original: true) : null;
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>(false));
    }

    #endregion

    #region IControlColorChooserTMF

    /// <summary>
    /// This follows the same pattern as TMSX, closed over the TMF shader interface.
    /// </summary>
    IPlugShaderTMF? IControlColorChooserMembers1<IPlugShaderTMF>.ColorChooserShader
    {
        get => ColorChooserShader;
        set => ColorChooserShader = value is null ? null : value as CPlugShader ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMwCmdBlockMainTMF? IControlColorChooserTMF.CreateScript
    {
        get => CreateScript;
        set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlLayoutTMF? IControlColorChooserTMF.Layout
    {
        get => Layout;
        set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTMF? IControlColorChooserTMF.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionTMF? IControlColorChooserTMF.Motion
    {
        get => Motion;
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkTMF>? IControlColorChooserTMF.ObjectLink
    {
        get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(GetObjectLinkInterfaceReferences, original: true) : null;
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(false));
    }

    #endregion

    #region IControlColorChooserMP3

    /// <summary>
    /// The MP3 region implements LegacyStyle, Motion and ObjectLink explicitly, using the same null
    /// and type-check rules.
    /// </summary>
    IControlStyleMP3? IControlColorChooserMP3.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionMP3? IControlColorChooserMP3.Motion
    {
        get => Motion;
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkMP3>? IControlColorChooserMP3.ObjectLink
    {
        get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(GetObjectLinkInterfaceReferences, original: true) : null;
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(false));
    }

    #endregion

    #region IControlColorChooserTMT

    /// <summary>
    /// The TMT region pairs the shader member with Layout, LegacyStyle, Motion and ObjectLink.
    /// </summary>
    IPlugShaderTMT? IControlColorChooserMembers1<IPlugShaderTMT>.ColorChooserShader
    {
        get => ColorChooserShader;
        set => ColorChooserShader = value is null ? null : value as CPlugShader ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlLayoutTMT? IControlColorChooserTMT.Layout
    {
        get => Layout;
        set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTMT? IControlColorChooserTMT.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionTMT? IControlColorChooserTMT.Motion
    {
        get => Motion;
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkTMT>? IControlColorChooserTMT.ObjectLink
    {
        get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(GetObjectLinkInterfaceReferences, original: true) : null;
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(false));
    }

    #endregion

    #region IControlColorChooserMP4

    /// <summary>
    /// The MP4 region has the same member set as TMT, typed with the MP4 interfaces.
    /// </summary>
    IPlugShaderMP4? IControlColorChooserMembers1<IPlugShaderMP4>.ColorChooserShader
    {
        get => ColorChooserShader;
        set => ColorChooserShader = value is null ? null : value as CPlugShader ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlLayoutMP4? IControlColorChooserMP4.Layout
    {
        get => Layout;
        set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleMP4? IControlColorChooserMP4.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionMP4? IControlColorChooserMP4.Motion
    {
        get => Motion;
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkMP4>? IControlColorChooserMP4.ObjectLink
    {
        get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(GetObjectLinkInterfaceReferences, original: true) : null;
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(false));
    }

    #endregion

    #region IControlColorChooserTM2020

    /// <summary>
    /// The TM2020 region implements the shader, Layout, LegacyStyle and Motion, typed with the
    /// TM2020 interfaces.
    /// </summary>
    IPlugShaderTM2020? IControlColorChooserMembers1<IPlugShaderTM2020>.ColorChooserShader
    {
        get => ColorChooserShader;
        set => ColorChooserShader = value is null ? null : value as CPlugShader ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlLayoutTM2020? IControlColorChooserTM2020.Layout
    {
        get => Layout;
        set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTM2020? IControlColorChooserTM2020.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// A non-CMotion implementation of IMotionTM2020 throws ArgumentException here, just as in
    /// every other version region.
    /// </summary>
    IMotionTM2020? IControlColorChooserTM2020.Motion
    {
        get => Motion;
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    #endregion

    #endregion
}
