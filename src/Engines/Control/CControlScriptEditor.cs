/*
 * Describes a script editor control node for GBX serialization. It holds nine Vec4 colour values
 * and a line-number flag. NewChunk picks one of three chunk classes by ID, and each chunk's
 * ReadWrite fills or emits the node's private fields by reference. Chunk 0x07034000 carries the
 * nine colours. Chunk 0x07034002 first reads a version, then the same colours with one extra Vec4
 * kept on the chunk. Chunk 0x07034001 carries only the flag. The remaining members copy these
 * fields into clones and expose the inherited Layout, LegacyStyle, Motion and ObjectLink through
 * per-game interfaces.
 */
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Scene;
using GBX.NET.Exceptions;
using GBX.NET.Interfaces;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;
using System;
using System.Collections.Generic;

#pragma warning disable CS0618 // Type or member is obsolete

namespace GBX.NET.Engines.Control;

/// <summary>
/// CControlScriptEditor node (0x07034000)
/// </summary>
public partial class CControlScriptEditor : CControlBase,
    IClass,
    IControlScriptEditorTM10,
    IControlScriptEditorTMPU,
    IControlScriptEditorTMSX,
    IControlScriptEditorTMNESWC,
    IControlScriptEditorTMU,
    IControlScriptEditorVSK5,
    IControlScriptEditorTMF,
    IControlScriptEditorMP3,
    IControlScriptEditorTMT,
    IControlScriptEditorMP4,
    IControlScriptEditorTM2020
{
    /// <summary>
    /// These colours are plain fields rather than auto-properties because the chunk classes pass
    /// them by ref to the reader/writer, and C# cannot pass a property by ref.
    /// </summary>
    private Vec4 keywordColor;
    private Vec4 operatorColor;
    private Vec4 constantColor;
    private Vec4 commentColor;
    private Vec4 classNameColor;
    private Vec4 identColor;
    private Vec4 othersColor;
    private Vec4 directiveColor;
    private Vec4 unexpectedColor;
    /// <summary>
    /// Only chunk 0x07034001 touches this flag, so a node read without that chunk keeps the default
    /// value false.
    /// </summary>
    private bool showLineNumbers;

    /// <summary>
    /// Node ID (<c>0x07034000</c>)
    /// </summary>
    public new static uint Id => 0x07034000;

    /// <summary>
    /// Returns the static Id through a virtual call, so code holding a base-typed reference gets
    /// 0x07034000 rather than the hidden base Id.
    /// </summary>
    internal override uint GetId() => Id;

    /// <summary>
    /// Each colour property is a direct get/set over its field with no validation; a value set here
    /// is what the next write of chunk 0x000 or 0x002 emits.
    /// </summary>
    public Vec4 KeywordColor { get => keywordColor; set => keywordColor = value; }
    public Vec4 OperatorColor { get => operatorColor; set => operatorColor = value; }
    public Vec4 ConstantColor { get => constantColor; set => constantColor = value; }
    public Vec4 CommentColor { get => commentColor; set => commentColor = value; }
    public Vec4 ClassNameColor { get => classNameColor; set => classNameColor = value; }
    public Vec4 IdentColor { get => identColor; set => identColor = value; }
    public Vec4 OthersColor { get => othersColor; set => othersColor = value; }
    public Vec4 DirectiveColor { get => directiveColor; set => directiveColor = value; }
    public Vec4 UnexpectedColor { get => unexpectedColor; set => unexpectedColor = value; }

    /// <summary>
    /// Emitted only by chunk 0x07034001, so setting it has no effect on files that do not carry
    /// that chunk.
    /// </summary>
    public bool ShowLineNumbers { get => showLineNumbers; set => showLineNumbers = value; }

    /// <summary>
    /// Copies this class's state onto a clone after the base has copied the inherited state, so
    /// calling base first keeps inherited fields in place before these assignments run.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        // The clone must already be a CControlScriptEditor; any other node type makes this cast
        // throw InvalidCastException.
        var c = (CControlScriptEditor)clone;

        // Every field declared in this class is assigned here. A field added to the class must
        // also be added to this list, or clones keep the field's default value.
        c.keywordColor = context.Clone(keywordColor);
        c.operatorColor = context.Clone(operatorColor);
        c.constantColor = context.Clone(constantColor);
        c.commentColor = context.Clone(commentColor);
        c.classNameColor = context.Clone(classNameColor);
        c.identColor = context.Clone(identColor);
        c.othersColor = context.Clone(othersColor);
        c.directiveColor = context.Clone(directiveColor);
        c.unexpectedColor = context.Clone(unexpectedColor);
        c.showLineNumbers = context.Clone(showLineNumbers);
    }

    /// <summary>
    /// Maps a chunk ID to a fresh chunk object of this class. For example, 0x07034001 yields
    /// Chunk07034001, while any ID not listed here, such as the chunks of CControlBase, goes to the
    /// base implementation.
    /// </summary>
    internal override IChunk? NewChunk(uint chunkId) => chunkId switch
    {
        0x07034000 => new Chunk07034000(),
        0x07034001 => new Chunk07034001(),
        0x07034002 => new Chunk07034002(),
        _ => base.NewChunk(chunkId)
    };

    #region Chunks

    /// <summary>
    /// CControlScriptEditor 0x000 chunk
    /// </summary>
    public class Chunk07034000 : Chunk<CControlScriptEditor>
    {
        /// <summary>
        /// Must equal the key that NewChunk uses for this class, so a chunk created from a file
        /// reports the same ID when written back.
        /// </summary>
        public override uint Id => 0x07034000;

        /// <summary>
        /// Only the base copy is needed because this chunk keeps no state of its own; all its data
        /// lives on the node.
        /// </summary>
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        /// <summary>
        /// The same sequence serves both reading and writing, so the order of these nine calls is
        /// the byte layout. Swapping two lines swaps those colours in both directions.
        /// </summary>
        public override void ReadWrite(CControlScriptEditor n, GbxReaderWriter rw)
        {
            // The nine colours are handled one after another with nothing between them, so the
            // chunk body is exactly nine Vec4 values.
            rw.Vec4(ref n.keywordColor!);
            rw.Vec4(ref n.operatorColor!);
            rw.Vec4(ref n.constantColor!);
            rw.Vec4(ref n.commentColor!);
            rw.Vec4(ref n.classNameColor!);
            rw.Vec4(ref n.identColor!);
            rw.Vec4(ref n.othersColor!);
            rw.Vec4(ref n.directiveColor!);
            rw.Vec4(ref n.unexpectedColor!);
        }
    }

    /// <summary>
    /// CControlScriptEditor 0x001 chunk
    /// </summary>
    public class Chunk07034001 : Chunk<CControlScriptEditor>
    {
        public override uint Id => 0x07034001;

        /// <summary>
        /// Combines three game versions with bitwise OR, marking this chunk as one that belongs to
        /// any of those games.
        /// </summary>
        public override GameVersion GameVersion => GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        public override void ReadWrite(CControlScriptEditor n, GbxReaderWriter rw)
        {
            // The chunk body is this single boolean; its on-disk encoding is whatever
            // GbxReaderWriter.Boolean uses.
            rw.Boolean(ref n.showLineNumbers);
        }
    }

    /// <summary>
    /// CControlScriptEditor 0x002 chunk
    /// </summary>
    public class Chunk07034002 : Chunk<CControlScriptEditor>, IVersionable
    {
        /// <summary>
        /// Filled or written by rw.VersionInt32 at the start of ReadWrite, and checked right after
        /// it.
        /// </summary>
        public int Version { get; set; }

        public override uint Id => 0x07034002;

        public override GameVersion GameVersion => GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

        /// <summary>
        /// Kept on the chunk instance, not on the node. No CControlScriptEditor property exposes
        /// it, and on write the value comes back from this field.
        /// </summary>
        public Vec4 U01;

        /// <summary>
        /// Copies Version and U01 along with the base state, so a cloned chunk writes the same
        /// version and extra Vec4 as the source.
        /// </summary>
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);

            var c = (Chunk07034002)clone;

            c.Version = context.Clone(Version);
            c.U01 = context.Clone(U01);
        }

        public override void ReadWrite(CControlScriptEditor n, GbxReaderWriter rw)
        {
            // Reads or writes the leading 32-bit integer through this chunk's Version property
            // before any colour data.
            rw.VersionInt32(this);

            // Only version 0 is handled. A value of 1 or more throws here before any colour is
            // read, so the node's colours stay untouched by this chunk.
            if (Version > 0)
            {
                throw new ChunkVersionNotSupportedException(Version);
            }

            // The first eight colours follow the same order as chunk 0x07034000, ending with
            // directiveColor.
            rw.Vec4(ref n.keywordColor!);
            rw.Vec4(ref n.operatorColor!);
            rw.Vec4(ref n.constantColor!);
            rw.Vec4(ref n.commentColor!);
            rw.Vec4(ref n.classNameColor!);
            rw.Vec4(ref n.identColor!);
            rw.Vec4(ref n.othersColor!);
            rw.Vec4(ref n.directiveColor!);
            // The extra Vec4 sits between directiveColor and unexpectedColor. Moving this call
            // would shift unexpectedColor onto the wrong bytes.
            rw.Vec4(ref U01!);

            // Both this chunk and chunk 0x000 write the same colour fields. If a node carries
            // both, whichever is read later leaves its values on the node.
            rw.Vec4(ref n.unexpectedColor!);
        }
    }

    #endregion

    #region Interface references

    /// <summary>
    /// Explicit TM10 view of the inherited Layout. The getter returns the stored node as the
    /// interface. The setter accepts null, which clears it, or a CControlLayout. Any other
    /// implementation of the interface throws ArgumentException, because the backing property holds
    /// the concrete node type.
    /// </summary>
    IControlLayoutTM10? IControlScriptEditorTM10.Layout
    {
        get => Layout;
        set => Layout = value switch
        {
            null => null,
            CControlLayout castedValue => castedValue,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }
    /// <summary>
    /// Same pattern for LegacyStyle: null clears, a CControlStyle is stored, and any other
    /// interface implementation throws ArgumentException.
    /// </summary>
    IControlStyleTM10? IControlScriptEditorTM10.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value switch
        {
            null => null,
            CControlStyle castedValue => castedValue,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }
    /// <summary>
    /// Same pattern for Motion: only null or a CMotion instance is accepted.
    /// </summary>
    IMotionTM10? IControlScriptEditorTM10.Motion
    {
        get => Motion;
        set => Motion = value switch
        {
            null => null,
            CMotion castedValue => castedValue,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }
    /// <summary>
    /// The getter keeps null as null. Otherwise it returns a new ScopedNodeList built with a
    /// delegate that calls GetObjectLinkInterfaceReferences, so each get creates a fresh wrapper.
    /// The setter stores null for null. Otherwise it turns the interface items into
    /// CSceneObjectLink nodes with NodeInterfaceReferences.ToNodes and wraps them in a new
    /// NodeRefList, replacing the previous list.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTM10>? IControlScriptEditorTM10.ObjectLink
    {
        get => ObjectLink switch
        {
            null => null,
            _ => new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(() => GetObjectLinkInterfaceReferences(), true, nameof(ObjectLink))
        };
        set => ObjectLink = value == null ? null! : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>(value, false));
    }

    /// <summary>
    /// The TMPU members repeat the TM10 logic, differing only in the interface types the values are
    /// exposed as.
    /// </summary>
    IControlLayoutTMPU? IControlScriptEditorTMPU.Layout
    {
        get => Layout;
        set => Layout = value switch
        {
            null => null,
            CControlLayout castedValue => castedValue,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }
    IControlStyleTMPU? IControlScriptEditorTMPU.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value switch
        {
            null => null,
            CControlStyle castedValue => castedValue,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }
    IMotionTMPU? IControlScriptEditorTMPU.Motion
    {
        get => Motion;
        set => Motion = value switch
        {
            null => null,
            CMotion castedValue => castedValue,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }
    /// <summary>
    /// Like the TM10 ObjectLink, each get builds a new wrapper and each set replaces the whole
    /// list.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTMPU>? IControlScriptEditorTMPU.ObjectLink
    {
        get => ObjectLink switch
        {
            null => null,
            _ => new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(() => GetObjectLinkInterfaceReferences(), true, nameof(ObjectLink))
        };
        set => ObjectLink = value == null ? null! : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>(value, false));
    }

    /// <summary>
    /// The TMSX members repeat the same casts and null handling as the blocks above.
    /// </summary>
    IControlLayoutTMSX? IControlScriptEditorTMSX.Layout
    {
        get => Layout;
        set => Layout = value switch
        {
            null => null,
            CControlLayout castedValue => castedValue,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }
    IControlStyleTMSX? IControlScriptEditorTMSX.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value switch
        {
            null => null,
            CControlStyle castedValue => castedValue,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }
    IMotionTMSX? IControlScriptEditorTMSX.Motion
    {
        get => Motion;
        set => Motion = value switch
        {
            null => null,
            CMotion castedValue => castedValue,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }
    IReadOnlyList<ISceneObjectLinkTMSX>? IControlScriptEditorTMSX.ObjectLink
    {
        get => ObjectLink switch
        {
            null => null,
            _ => new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(() => GetObjectLinkInterfaceReferences(), true, nameof(ObjectLink))
        };
        set => ObjectLink = value == null ? null! : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>(value, false));
    }

    /// <summary>
    /// The TMNESWC members follow the same rules: null clears, only the concrete node types are
    /// stored, and anything else throws.
    /// </summary>
    IControlLayoutTMNESWC? IControlScriptEditorTMNESWC.Layout
    {
        get => Layout;
        set => Layout = value switch
        {
            null => null,
            CControlLayout castedValue => castedValue,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }
    IControlStyleTMNESWC? IControlScriptEditorTMNESWC.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value switch
        {
            null => null,
            CControlStyle castedValue => castedValue,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }
    IMotionTMNESWC? IControlScriptEditorTMNESWC.Motion
    {
        get => Motion;
        set => Motion = value switch
        {
            null => null,
            CMotion castedValue => castedValue,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }
    IReadOnlyList<ISceneObjectLinkTMNESWC>? IControlScriptEditorTMNESWC.ObjectLink
    {
        get => ObjectLink switch
        {
            null => null,
            _ => new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(() => GetObjectLinkInterfaceReferences(), true, nameof(ObjectLink))
        };
        set => ObjectLink = value == null ? null! : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>(value, false));
    }

    /// <summary>
    /// The TMU members repeat the same pattern over the TMU interface types.
    /// </summary>
    IControlLayoutTMU? IControlScriptEditorTMU.Layout
    {
        get => Layout;
        set => Layout = value switch
        {
            null => null,
            CControlLayout castedValue => castedValue,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }
    IControlStyleTMU? IControlScriptEditorTMU.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value switch
        {
            null => null,
            CControlStyle castedValue => castedValue,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }
    IMotionTMU? IControlScriptEditorTMU.Motion
    {
        get => Motion;
        set => Motion = value switch
        {
            null => null,
            CMotion castedValue => castedValue,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }
    IReadOnlyList<ISceneObjectLinkTMU>? IControlScriptEditorTMU.ObjectLink
    {
        get => ObjectLink switch
        {
            null => null,
            _ => new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(() => GetObjectLinkInterfaceReferences(), true, nameof(ObjectLink))
        };
        set => ObjectLink = value == null ? null! : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>(value, false));
    }

    /// <summary>
    /// The VSK5 members repeat the same pattern over the VSK5 interface types.
    /// </summary>
    IControlLayoutVSK5? IControlScriptEditorVSK5.Layout
    {
        get => Layout;
        set => Layout = value switch
        {
            null => null,
            CControlLayout castedValue => castedValue,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }
    IControlStyleVSK5? IControlScriptEditorVSK5.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value switch
        {
            null => null,
            CControlStyle castedValue => castedValue,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }
    IMotionVSK5? IControlScriptEditorVSK5.Motion
    {
        get => Motion;
        set => Motion = value switch
        {
            null => null,
            CMotion castedValue => castedValue,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }
    IReadOnlyList<ISceneObjectLinkVSK5>? IControlScriptEditorVSK5.ObjectLink
    {
        get => ObjectLink switch
        {
            null => null,
            _ => new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(() => GetObjectLinkInterfaceReferences(), true, nameof(ObjectLink))
        };
        set => ObjectLink = value == null ? null! : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>(value, false));
    }

    /// <summary>
    /// The TMF members repeat the same pattern over the TMF interface types.
    /// </summary>
    IControlLayoutTMF? IControlScriptEditorTMF.Layout
    {
        get => Layout;
        set => Layout = value switch
        {
            null => null,
            CControlLayout castedValue => castedValue,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }
    IControlStyleTMF? IControlScriptEditorTMF.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value switch
        {
            null => null,
            CControlStyle castedValue => castedValue,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }
    IMotionTMF? IControlScriptEditorTMF.Motion
    {
        get => Motion;
        set => Motion = value switch
        {
            null => null,
            CMotion castedValue => castedValue,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }
    IReadOnlyList<ISceneObjectLinkTMF>? IControlScriptEditorTMF.ObjectLink
    {
        get => ObjectLink switch
        {
            null => null,
            _ => new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(() => GetObjectLinkInterfaceReferences(), true, nameof(ObjectLink))
        };
        set => ObjectLink = value == null ? null! : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(value, false));
    }

    /// <summary>
    /// The MP3 block here implements LegacyStyle, Motion and ObjectLink but declares no Layout
    /// member.
    /// </summary>
    IControlStyleMP3? IControlScriptEditorMP3.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value switch
        {
            null => null,
            CControlStyle castedValue => castedValue,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }
    IMotionMP3? IControlScriptEditorMP3.Motion
    {
        get => Motion;
        set => Motion = value switch
        {
            null => null,
            CMotion castedValue => castedValue,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }
    /// <summary>
    /// The MP3 ObjectLink converts to and from ISceneObjectLinkMP3 in the same way as the other
    /// games.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkMP3>? IControlScriptEditorMP3.ObjectLink
    {
        get => ObjectLink switch
        {
            null => null,
            _ => new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(() => GetObjectLinkInterfaceReferences(), true, nameof(ObjectLink))
        };
        set => ObjectLink = value == null ? null! : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(value, false));
    }

    /// <summary>
    /// The TMT members repeat the same pattern over the TMT interface types.
    /// </summary>
    IControlLayoutTMT? IControlScriptEditorTMT.Layout
    {
        get => Layout;
        set => Layout = value switch
        {
            null => null,
            CControlLayout castedValue => castedValue,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }
    IControlStyleTMT? IControlScriptEditorTMT.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value switch
        {
            null => null,
            CControlStyle castedValue => castedValue,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }
    IMotionTMT? IControlScriptEditorTMT.Motion
    {
        get => Motion;
        set => Motion = value switch
        {
            null => null,
            CMotion castedValue => castedValue,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }
    IReadOnlyList<ISceneObjectLinkTMT>? IControlScriptEditorTMT.ObjectLink
    {
        get => ObjectLink switch
        {
            null => null,
            _ => new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(() => GetObjectLinkInterfaceReferences(), true, nameof(ObjectLink))
        };
        set => ObjectLink = value == null ? null! : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(value, false));
    }

    /// <summary>
    /// The MP4 members repeat the same pattern over the MP4 interface types.
    /// </summary>
    IControlLayoutMP4? IControlScriptEditorMP4.Layout
    {
        get => Layout;
        set => Layout = value switch
        {
            null => null,
            CControlLayout castedValue => castedValue,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }
    IControlStyleMP4? IControlScriptEditorMP4.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value switch
        {
            null => null,
            CControlStyle castedValue => castedValue,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }
    IMotionMP4? IControlScriptEditorMP4.Motion
    {
        get => Motion;
        set => Motion = value switch
        {
            null => null,
            CMotion castedValue => castedValue,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }
    IReadOnlyList<ISceneObjectLinkMP4>? IControlScriptEditorMP4.ObjectLink
    {
        get => ObjectLink switch
        {
            null => null,
            _ => new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(() => GetObjectLinkInterfaceReferences(), true, nameof(ObjectLink))
        };
        set => ObjectLink = value == null ? null! : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(value, false));
    }

    /// <summary>
    /// The TM2020 block here implements Layout, LegacyStyle and Motion but declares no ObjectLink
    /// member.
    /// </summary>
    IControlLayoutTM2020? IControlScriptEditorTM2020.Layout
    {
        get => Layout;
        set => Layout = value switch
        {
            null => null,
            CControlLayout castedValue => castedValue,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }
    IControlStyleTM2020? IControlScriptEditorTM2020.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value switch
        {
            null => null,
            CControlStyle castedValue => castedValue,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }
    /// <summary>
    /// Like the other Motion setters, only null or a CMotion can be assigned through the TM2020
    /// interface.
    /// </summary>
    IMotionTM2020? IControlScriptEditorTM2020.Motion
    {
        get => Motion;
        set => Motion = value switch
        {
            null => null,
            CMotion castedValue => castedValue,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    #endregion
}
