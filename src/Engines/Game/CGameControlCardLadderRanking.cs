/*
 * Models a ladder-ranking control card node that adds two boolean flags to the inherited
 * control-card state. NewChunk maps chunk IDs to the nested chunk classes. Each chunk's ReadWrite
 * moves the flags straight between the stream and the node's private fields, in a fixed order.
 * DeepCloneFields copies the flags after the base class has copied its own state. The explicit
 * interface members give each game-specific interface the same inherited properties. On set, they
 * turn the incoming interface value back into a concrete node through ToNode.
 */
using System;
using System.Collections.Generic;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Game;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;

namespace GBX.NET.Engines.Game;

/// <summary>
/// CGameControlCardLadderRanking (0x030C1000)
/// </summary>
public class CGameControlCardLadderRanking : CGameControlCard, IClass,
    IGameControlCardLadderRankingTM10,
    IGameControlCardLadderRankingTMPU,
    IGameControlCardLadderRankingTMSX,
    IGameControlCardLadderRankingTMNESWC,
    IGameControlCardLadderRankingTMU,
    IGameControlCardLadderRankingVSK5,
    IGameControlCardLadderRankingTMF,
    IGameControlCardLadderRankingMP3,
    IGameControlCardLadderRankingTMT,
    IGameControlCardLadderRankingMP4,
    IGameControlCardLadderRankingTM2020
{
    /// <summary>
    /// Both chunks read and write this flag. If a stream holds both chunks, whichever is read last
    /// sets the final value.
    /// </summary>
    private bool doSelectionOnChildsCount;
    /// <summary>
    /// Only chunk 0x030C1001 touches this flag. A stream that holds only chunk 0x030C1000 leaves it
    /// at its default of false.
    /// </summary>
    private bool useTop3Medals;

    /// <summary>
    /// The class ID has the same value as the first chunk's ID (0x030C1000). GetId returns it so
    /// that base-class code can identify this node type.
    /// </summary>
    public static uint Id => 0x030C1000;

    internal override uint GetId() => Id;

    public bool DoSelectionOnChildsCount
    {
        get => doSelectionOnChildsCount;
        set => doSelectionOnChildsCount = value;
    }

    public bool UseTop3Medals
    {
        get => useTop3Medals;
        set => useTop3Medals = value;
    }

    /// <summary>
    /// The base call runs first so inherited fields are copied before these two flags. The cast
    /// expects the clone to be a CGameControlCardLadderRanking and throws InvalidCastException
    /// otherwise. The flags go through context.Clone like every other field for consistency, even
    /// though they are plain booleans.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        var c = (CGameControlCardLadderRanking)clone;
        c.doSelectionOnChildsCount = context.Clone(doSelectionOnChildsCount);
        c.useTop3Medals = context.Clone(useTop3Medals);
    }

    /// <summary>
    /// Only the two IDs listed here map to this class's own chunks. Any other ID falls through to
    /// base.NewChunk, so chunks that belong to ancestor classes are still created by those classes.
    /// </summary>
    internal override IChunk NewChunk(uint chunkId) => chunkId switch
    {
        0x030C1000 => new Chunk030C1000(),
        0x030C1001 => new Chunk030C1001(),
        _ => base.NewChunk(chunkId),
    };

    /// <summary>
    /// This is the shared conversion used by every interface setter. A null value returns null,
    /// which lets callers clear a property. A non-null value that is not a T throws
    /// ArgumentException instead of quietly assigning null. For example, a custom class that
    /// implements IMotionTMF but does not derive from CMotion is rejected.
    /// </summary>
    private static T? ToNode<T>(object? value) where T : class
    {
        if (value is null)
        {
            return null;
        }

        return value as T ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    #region Interface implementations

    /// <summary>
    /// The getter returns the inherited property directly, because each concrete node type
    /// implements the matching interface. The setter must convert the value, because the base
    /// property only accepts the concrete node type.
    /// </summary>
    IMwCmdBlockMainTM10? IGameControlCardLadderRankingTM10.CreateScript
    {
        get => CreateScript;
        set => CreateScript = ToNode<CMwCmdBlockMain>(value);
    }

    IControlLayoutTM10? IGameControlCardLadderRankingTM10.Layout
    {
        get => Layout;
        set => Layout = ToNode<CControlLayout>(value);
    }

    IControlStyleTM10? IGameControlCardLadderRankingTM10.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = ToNode<CControlStyle>(value);
    }

    IMotionTM10? IGameControlCardLadderRankingTM10.Motion
    {
        // Motion is read and written on the inherited property. The interface value is narrowed to
        // CMotion first, so only a library CMotion node is accepted.
        get => this.Motion;
        set => this.Motion = ToNode<CMotion>(value);
    }

    IReadOnlyList<ISceneObjectLinkTM10>? IGameControlCardLadderRankingTM10.ObjectLink
    {
        // Each call builds a new ScopedNodeList over GetObjectLinkInterfaceReferences rather than
        // returning ObjectLink itself. When ObjectLink is null, the getter returns null instead of
        // an empty list.
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(GetObjectLinkInterfaceReferences, true, "ObjectLink");
        // The setter replaces the whole ObjectLink with a new NodeRefList built from the converted
        // nodes; it does not edit the existing list. Assigning null clears it.
        set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>(value, false));
    }

    IMwCmdBlockMainTMPU? IGameControlCardLadderRankingTMPU.CreateScript
    {
        get => CreateScript;
        set => CreateScript = ToNode<CMwCmdBlockMain>(value);
    }

    IControlLayoutTMPU? IGameControlCardLadderRankingTMPU.Layout
    {
        get => Layout;
        set => Layout = ToNode<CControlLayout>(value);
    }

    IControlStyleTMPU? IGameControlCardLadderRankingTMPU.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = ToNode<CControlStyle>(value);
    }

    IMotionTMPU? IGameControlCardLadderRankingTMPU.Motion
    {
        get => this.Motion;
        set => this.Motion = ToNode<CMotion>(value);
    }

    /// <summary>
    /// Same pattern as the TM10 ObjectLink. Only the interface element type changes, so these
    /// blocks must be kept in step when the list handling changes.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTMPU>? IGameControlCardLadderRankingTMPU.ObjectLink
    {
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(GetObjectLinkInterfaceReferences, true, "ObjectLink");
        set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>(value, false));
    }

    IMwCmdBlockMainTMSX? IGameControlCardLadderRankingTMSX.CreateScript
    {
        get => CreateScript;
        set => CreateScript = ToNode<CMwCmdBlockMain>(value);
    }

    IControlLayoutTMSX? IGameControlCardLadderRankingTMSX.Layout
    {
        get => Layout;
        set => Layout = ToNode<CControlLayout>(value);
    }

    IControlStyleTMSX? IGameControlCardLadderRankingTMSX.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = ToNode<CControlStyle>(value);
    }

    IMotionTMSX? IGameControlCardLadderRankingTMSX.Motion
    {
        get => this.Motion;
        set => this.Motion = ToNode<CMotion>(value);
    }

    IReadOnlyList<ISceneObjectLinkTMSX>? IGameControlCardLadderRankingTMSX.ObjectLink
    {
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(GetObjectLinkInterfaceReferences, true, "ObjectLink");
        set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>(value, false));
    }

    IMwCmdBlockMainTMNESWC? IGameControlCardLadderRankingTMNESWC.CreateScript
    {
        get => CreateScript;
        set => CreateScript = ToNode<CMwCmdBlockMain>(value);
    }

    IControlLayoutTMNESWC? IGameControlCardLadderRankingTMNESWC.Layout
    {
        get => Layout;
        set => Layout = ToNode<CControlLayout>(value);
    }

    IControlStyleTMNESWC? IGameControlCardLadderRankingTMNESWC.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = ToNode<CControlStyle>(value);
    }

    IMotionTMNESWC? IGameControlCardLadderRankingTMNESWC.Motion
    {
        get => this.Motion;
        set => this.Motion = ToNode<CMotion>(value);
    }

    IReadOnlyList<ISceneObjectLinkTMNESWC>? IGameControlCardLadderRankingTMNESWC.ObjectLink
    {
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(GetObjectLinkInterfaceReferences, true, "ObjectLink");
        set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>(value, false));
    }

    IMwCmdBlockMainTMU? IGameControlCardLadderRankingTMU.CreateScript
    {
        get => CreateScript;
        set => CreateScript = ToNode<CMwCmdBlockMain>(value);
    }

    IControlLayoutTMU? IGameControlCardLadderRankingTMU.Layout
    {
        get => Layout;
        set => Layout = ToNode<CControlLayout>(value);
    }

    IControlStyleTMU? IGameControlCardLadderRankingTMU.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = ToNode<CControlStyle>(value);
    }

    IMotionTMU? IGameControlCardLadderRankingTMU.Motion
    {
        get => this.Motion;
        set => this.Motion = ToNode<CMotion>(value);
    }

    IReadOnlyList<ISceneObjectLinkTMU>? IGameControlCardLadderRankingTMU.ObjectLink
    {
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(GetObjectLinkInterfaceReferences, true, "ObjectLink");
        set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>(value, false));
    }

    IMwCmdBlockMainVSK5? IGameControlCardLadderRankingVSK5.CreateScript
    {
        get => CreateScript;
        set => CreateScript = ToNode<CMwCmdBlockMain>(value);
    }

    IControlLayoutVSK5? IGameControlCardLadderRankingVSK5.Layout
    {
        get => Layout;
        set => Layout = ToNode<CControlLayout>(value);
    }

    IControlStyleVSK5? IGameControlCardLadderRankingVSK5.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = ToNode<CControlStyle>(value);
    }

    IMotionVSK5? IGameControlCardLadderRankingVSK5.Motion
    {
        get => this.Motion;
        set => this.Motion = ToNode<CMotion>(value);
    }

    IReadOnlyList<ISceneObjectLinkVSK5>? IGameControlCardLadderRankingVSK5.ObjectLink
    {
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(GetObjectLinkInterfaceReferences, true, "ObjectLink");
        set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>(value, false));
    }

    IMwCmdBlockMainTMF? IGameControlCardLadderRankingTMF.CreateScript
    {
        get => CreateScript;
        set => CreateScript = ToNode<CMwCmdBlockMain>(value);
    }

    IControlLayoutTMF? IGameControlCardLadderRankingTMF.Layout
    {
        get => Layout;
        set => Layout = ToNode<CControlLayout>(value);
    }

    IControlStyleTMF? IGameControlCardLadderRankingTMF.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = ToNode<CControlStyle>(value);
    }

    IMotionTMF? IGameControlCardLadderRankingTMF.Motion
    {
        get => this.Motion;
        set => this.Motion = ToNode<CMotion>(value);
    }

    IReadOnlyList<ISceneObjectLinkTMF>? IGameControlCardLadderRankingTMF.ObjectLink
    {
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(GetObjectLinkInterfaceReferences, true, "ObjectLink");
        set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(value, false));
    }

    /// <summary>
    /// The MP3 interface maps only LegacyStyle, Motion and ObjectLink. It has no CreateScript or
    /// Layout members here.
    /// </summary>
    IControlStyleMP3? IGameControlCardLadderRankingMP3.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = ToNode<CControlStyle>(value);
    }

    IMotionMP3? IGameControlCardLadderRankingMP3.Motion
    {
        get => this.Motion;
        set => this.Motion = ToNode<CMotion>(value);
    }

    IReadOnlyList<ISceneObjectLinkMP3>? IGameControlCardLadderRankingMP3.ObjectLink
    {
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(GetObjectLinkInterfaceReferences, true, "ObjectLink");
        set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(value, false));
    }

    /// <summary>
    /// The TMT interface starts at Layout. CreateScript is not mapped for it.
    /// </summary>
    IControlLayoutTMT? IGameControlCardLadderRankingTMT.Layout
    {
        get => Layout;
        set => Layout = ToNode<CControlLayout>(value);
    }

    IControlStyleTMT? IGameControlCardLadderRankingTMT.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = ToNode<CControlStyle>(value);
    }

    IMotionTMT? IGameControlCardLadderRankingTMT.Motion
    {
        get => this.Motion;
        set => this.Motion = ToNode<CMotion>(value);
    }

    IReadOnlyList<ISceneObjectLinkTMT>? IGameControlCardLadderRankingTMT.ObjectLink
    {
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(GetObjectLinkInterfaceReferences, true, "ObjectLink");
        set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(value, false));
    }

    /// <summary>
    /// The MP4 interface maps Layout, LegacyStyle, Motion and ObjectLink, but not CreateScript.
    /// </summary>
    IControlLayoutMP4? IGameControlCardLadderRankingMP4.Layout
    {
        get => Layout;
        set => Layout = ToNode<CControlLayout>(value);
    }

    IControlStyleMP4? IGameControlCardLadderRankingMP4.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = ToNode<CControlStyle>(value);
    }

    IMotionMP4? IGameControlCardLadderRankingMP4.Motion
    {
        get => this.Motion;
        set => this.Motion = ToNode<CMotion>(value);
    }

    IReadOnlyList<ISceneObjectLinkMP4>? IGameControlCardLadderRankingMP4.ObjectLink
    {
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(GetObjectLinkInterfaceReferences, true, "ObjectLink");
        set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(value, false));
    }

    /// <summary>
    /// The TM2020 interface maps only Layout, LegacyStyle and Motion. It has no CreateScript or
    /// ObjectLink member here.
    /// </summary>
    IControlLayoutTM2020? IGameControlCardLadderRankingTM2020.Layout
    {
        get => Layout;
        set => Layout = ToNode<CControlLayout>(value);
    }

    IControlStyleTM2020? IGameControlCardLadderRankingTM2020.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = ToNode<CControlStyle>(value);
    }

    IMotionTM2020? IGameControlCardLadderRankingTM2020.Motion
    {
        get => this.Motion;
        set => this.Motion = ToNode<CMotion>(value);
    }

    #endregion

    #region Nested classes

    /// <summary>
    /// This chunk carries only doSelectionOnChildsCount. Unlike chunk 0x030C1001, it declares no
    /// GameVersion override.
    /// </summary>
    public class Chunk030C1000 : Chunk<CGameControlCardLadderRanking>
    {
        public override uint Id => 0x030C1000;

        /// <summary>
        /// The chunk has no fields of its own, since its data lives on the node, so cloning defers
        /// entirely to the base.
        /// </summary>
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        /// <summary>
        /// One method handles both reading and writing: rw.Boolean with ref either fills the field
        /// or emits its current value, depending on the direction of rw. A nested class may touch
        /// the node's private field directly.
        /// </summary>
        public override void ReadWrite(CGameControlCardLadderRanking n, GbxReaderWriter rw)
        {
            rw.Boolean(ref n.doSelectionOnChildsCount);
        }
    }

    public class Chunk030C1001 : Chunk<CGameControlCardLadderRanking>
    {
        public override uint Id => 0x030C1001;

        /// <summary>
        /// The flags are combined with bitwise OR, so this chunk is tagged as belonging to TMU, MP4
        /// and TM2020 at once.
        /// </summary>
        public override GameVersion GameVersion => GameVersion.TMU | GameVersion.MP4 | GameVersion.TM2020;

        /// <summary>
        /// As with chunk 0x030C1000, the chunk itself holds no data to copy, so cloning defers to
        /// the base.
        /// </summary>
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        /// <summary>
        /// The order of the two booleans is the on-disk layout: doSelectionOnChildsCount first,
        /// then useTop3Medals. Swapping them would exchange the two values when reading existing
        /// files, and would write files that other readers decode the wrong way round.
        /// </summary>
        public override void ReadWrite(CGameControlCardLadderRanking n, GbxReaderWriter rw)
        {
            rw.Boolean(ref n.doSelectionOnChildsCount);
            rw.Boolean(ref n.useTop3Medals);
        }
    }

    #endregion
}
