/*
 * Models a control card node with class id 0x030BC000 that adds one integer,
 * leagueNameMaxCharsCount, to what CGameControlCard carries. Serialization goes through the nested
 * chunk 0x030BC000, whose ReadWrite method passes the field by reference to the reader-writer. The
 * public property and DeepCloneFields work on that same field. Most of the class maps the node's
 * CreateScript, Layout, LegacyStyle, Motion and ObjectLink members onto eleven per-game interfaces
 * through explicit implementations. Their getters hand out the concrete node typed as the
 * interface; their setters accept null or the matching concrete GBX.NET node and throw
 * ArgumentException for any other implementation of the interface.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Game;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Scene;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;
using System;
using System.Collections.Generic;

namespace GBX.NET.Engines.Game;

public partial class CGameControlCardCtnChallengeInfo : CGameControlCard, IClass, IGameControlCardCtnChallengeInfoTM10, IGameControlCardCtnChallengeInfoTMPU, IGameControlCardCtnChallengeInfoTMSX, IGameControlCardCtnChallengeInfoTMNESWC, IGameControlCardCtnChallengeInfoTMU, IGameControlCardCtnChallengeInfoVSK5, IGameControlCardCtnChallengeInfoTMF, IGameControlCardCtnChallengeInfoMP3, IGameControlCardCtnChallengeInfoTMT, IGameControlCardCtnChallengeInfoMP4, IGameControlCardCtnChallengeInfoTM2020
{
    /// <summary>
    /// Backing store for LeagueNameMaxCharsCount, shared by the chunk, the property and cloning. If
    /// a node is read without chunk 0x030BC000, it keeps the int default of 0.
    /// </summary>
    private int leagueNameMaxCharsCount;

    /// <summary>
    /// The `new` keyword hides the base class's static Id, so CGameControlCardCtnChallengeInfo.Id
    /// yields this class's id while CGameControlCard.Id keeps its own.
    /// </summary>
    public static new uint Id => 0x030BC000;

    /// <summary>
    /// Static members cannot be virtual, so this override is what gives callers holding a
    /// base-typed reference this class's id instead of the base id.
    /// </summary>
    internal override uint GetId() => Id;

    #region Chunks

    #region 0x000 chunk

    /// <summary>
    /// CGameControlCardCtnChallengeInfo 0x000 chunk
    /// </summary>
    public class Chunk030BC000 : Chunk<CGameControlCardCtnChallengeInfo>
    {
        /// <summary>
        /// Equals the class id plus chunk index 0x000, the index the surrounding region labels this
        /// chunk with.
        /// </summary>
        public override uint Id => 0x030BC000;

        /// <summary>
        /// Flags are combined with bitwise OR, so this one chunk declares TMU, MP4 and TM2020 at
        /// once rather than a single game.
        /// </summary>
        public override GameVersion GameVersion => GameVersion.TMU | GameVersion.MP4 | GameVersion.TM2020;

        /// <summary>
        /// Called with the node being filled or serialized; the same body serves both directions
        /// because the field is passed by ref.
        /// </summary>
        public override void ReadWrite(CGameControlCardCtnChallengeInfo n, GbxReaderWriter rw)
        {
            // Passing the field by ref lets a read store the integer straight into the node, while
            // a write emits the field's current value; no other data belongs to this chunk.
            rw.Int32(ref n.leagueNameMaxCharsCount);
        }
    }

    #endregion

    #endregion

    /// <summary>
    /// Plain pass-through with no range check, so any int, negative or zero included, is stored and
    /// later written by the chunk unchanged.
    /// </summary>
    public int LeagueNameMaxCharsCount { get => leagueNameMaxCharsCount; set => leagueNameMaxCharsCount = value; }

    /// <summary>
    /// Copies this class's own state onto a clone already created by the caller; the base call
    /// comes first so inherited fields are handled before the one added here.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        // The cast requires the clone to be a CGameControlCardCtnChallengeInfo (or derived); any
        // other CMwNod raises InvalidCastException here, before the field is touched.
        var target = (CGameControlCardCtnChallengeInfo)clone;
        // The value is routed through the clone context like other fields, keeping the same
        // pattern as reference-typed members even though this field is an int.
        target.leagueNameMaxCharsCount = context.Clone(leagueNameMaxCharsCount);
    }

    #region TM10

    /// <summary>
    /// Explicit implementation, so this member is reachable only through a reference typed as the
    /// TM10 interface. The getter returns the concrete CreateScript, which converts to the
    /// interface type. The setter's switch lets null through (clearing the member), stores a
    /// CMwCmdBlockMain as is, and throws ArgumentException for any other class that merely
    /// implements IMwCmdBlockMainTM10, because the underlying member holds the concrete type.
    /// </summary>
    IMwCmdBlockMainTM10 IGameControlCardCtnChallengeInfoTM10.CreateScript
    {
        get => CreateScript;
        set => CreateScript = value switch
        {
            null => null,
            CMwCmdBlockMain node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    /// <summary>
    /// Same null/concrete/throw mapping as CreateScript, applied to Layout with CControlLayout as
    /// the only accepted implementation.
    /// </summary>
    IControlLayoutTM10 IGameControlCardCtnChallengeInfoTM10.Layout
    {
        get => Layout;
        set => Layout = value switch
        {
            null => null,
            CControlLayout node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    /// <summary>
    /// LegacyStyle accepts only a CControlStyle or null; a foreign IControlStyleTM10 implementation
    /// throws ArgumentException with the parameter name "value".
    /// </summary>
    IControlStyleTM10 IGameControlCardCtnChallengeInfoTM10.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value switch
        {
            null => null,
            CControlStyle node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    /// <summary>
    /// Motion follows the same rule, with CMotion as the required concrete type.
    /// </summary>
    IMotionTM10 IGameControlCardCtnChallengeInfoTM10.Motion
    {
        get => Motion;
        set => Motion = value switch
        {
            null => null,
            CMotion node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    /// <summary>
    /// The list view differs from the single-node members: it is null when ObjectLink is null,
    /// otherwise a fresh ScopedNodeList is constructed on every get around
    /// GetObjectLinkInterfaceReferences, so two reads return distinct wrapper objects.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTM10>? IGameControlCardCtnChallengeInfoTM10.ObjectLink
    {
        get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
        // Assigning null clears ObjectLink. Otherwise the interface items are converted with
        // ToNodes and the target-typed new builds ObjectLink's collection type from them.
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>(false));
    }

    #endregion

    #region TMPU

    /// <summary>
    /// TMPU repeats the TM10 mapping because each game's interface declares its own property types,
    /// and each needs a separate explicit implementation.
    /// </summary>
    IMwCmdBlockMainTMPU IGameControlCardCtnChallengeInfoTMPU.CreateScript
    {
        get => CreateScript;
        set => CreateScript = value switch
        {
            null => null,
            CMwCmdBlockMain node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    /// <summary>
    /// Layout for TMPU: null clears it, a CControlLayout is stored, and anything else throws.
    /// </summary>
    IControlLayoutTMPU IGameControlCardCtnChallengeInfoTMPU.Layout
    {
        get => Layout;
        set => Layout = value switch
        {
            null => null,
            CControlLayout node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    /// <summary>
    /// LegacyStyle for TMPU accepts null or a CControlStyle only.
    /// </summary>
    IControlStyleTMPU IGameControlCardCtnChallengeInfoTMPU.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value switch
        {
            null => null,
            CControlStyle node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    /// <summary>
    /// Motion for TMPU accepts null or a CMotion only.
    /// </summary>
    IMotionTMPU IGameControlCardCtnChallengeInfoTMPU.Motion
    {
        get => Motion;
        set => Motion = value switch
        {
            null => null,
            CMotion node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    /// <summary>
    /// Builds a new ScopedNodeList per read, typed for the TMPU object-link interface; null when
    /// ObjectLink is null.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTMPU>? IGameControlCardCtnChallengeInfoTMPU.ObjectLink
    {
        get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>(false));
    }

    #endregion

    #region TMSX
    
    /// <summary>
    /// TMSX mirrors the TM10 and TMPU blocks member for member.
    /// </summary>
    IMwCmdBlockMainTMSX IGameControlCardCtnChallengeInfoTMSX.CreateScript
    {
        get => CreateScript;
        set => CreateScript = value switch
        {
            null => null,
            CMwCmdBlockMain node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    /// <summary>
    /// Layout for TMSX: null, CControlLayout, or ArgumentException.
    /// </summary>
    IControlLayoutTMSX IGameControlCardCtnChallengeInfoTMSX.Layout
    {
        get => Layout;
        set => Layout = value switch
        {
            null => null,
            CControlLayout node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    /// <summary>
    /// LegacyStyle for TMSX: null, CControlStyle, or ArgumentException.
    /// </summary>
    IControlStyleTMSX IGameControlCardCtnChallengeInfoTMSX.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value switch
        {
            null => null,
            CControlStyle node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    /// <summary>
    /// Motion for TMSX: null, CMotion, or ArgumentException.
    /// </summary>
    IMotionTMSX IGameControlCardCtnChallengeInfoTMSX.Motion
    {
        get => Motion;
        set => Motion = value switch
        {
            null => null,
            CMotion node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    /// <summary>
    /// A new wrapper is built on each read, and setting null clears ObjectLink, as in the earlier
    /// regions.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTMSX>? IGameControlCardCtnChallengeInfoTMSX.ObjectLink
    {
        get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>(false));
    }

    #endregion

    #region TMNESWC

    /// <summary>
    /// TMNESWC uses the same five mappings, starting with CreateScript.
    /// </summary>
    IMwCmdBlockMainTMNESWC IGameControlCardCtnChallengeInfoTMNESWC.CreateScript
    {
        get => CreateScript;
        set => CreateScript = value switch
        {
            null => null,
            CMwCmdBlockMain node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    /// <summary>
    /// Layout for TMNESWC requires a CControlLayout or null.
    /// </summary>
    IControlLayoutTMNESWC IGameControlCardCtnChallengeInfoTMNESWC.Layout
    {
        get => Layout;
        set => Layout = value switch
        {
            null => null,
            CControlLayout node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    /// <summary>
    /// LegacyStyle for TMNESWC requires a CControlStyle or null.
    /// </summary>
    IControlStyleTMNESWC IGameControlCardCtnChallengeInfoTMNESWC.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value switch
        {
            null => null,
            CControlStyle node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    /// <summary>
    /// Motion for TMNESWC requires a CMotion or null.
    /// </summary>
    IMotionTMNESWC IGameControlCardCtnChallengeInfoTMNESWC.Motion
    {
        get => Motion;
        set => Motion = value switch
        {
            null => null,
            CMotion node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    /// <summary>
    /// ObjectLink for TMNESWC: a per-read ScopedNodeList view, or null.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTMNESWC>? IGameControlCardCtnChallengeInfoTMNESWC.ObjectLink
    {
        get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>(false));
    }

    #endregion

    #region TMU

    /// <summary>
    /// TMU is one of the games listed on chunk 0x030BC000; its interface gets the same five
    /// explicit mappings.
    /// </summary>
    IMwCmdBlockMainTMU IGameControlCardCtnChallengeInfoTMU.CreateScript
    {
        get => CreateScript;
        set => CreateScript = value switch
        {
            null => null,
            CMwCmdBlockMain node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    /// <summary>
    /// Layout for TMU: null, CControlLayout, or ArgumentException.
    /// </summary>
    IControlLayoutTMU IGameControlCardCtnChallengeInfoTMU.Layout
    {
        get => Layout;
        set => Layout = value switch
        {
            null => null,
            CControlLayout node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    /// <summary>
    /// LegacyStyle for TMU: null, CControlStyle, or ArgumentException.
    /// </summary>
    IControlStyleTMU IGameControlCardCtnChallengeInfoTMU.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value switch
        {
            null => null,
            CControlStyle node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    /// <summary>
    /// Motion for TMU: null, CMotion, or ArgumentException.
    /// </summary>
    IMotionTMU IGameControlCardCtnChallengeInfoTMU.Motion
    {
        get => Motion;
        set => Motion = value switch
        {
            null => null,
            CMotion node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    /// <summary>
    /// ObjectLink for TMU converts in both directions with the TMU object-link interface as the
    /// element type.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTMU>? IGameControlCardCtnChallengeInfoTMU.ObjectLink
    {
        get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>(false));
    }

    #endregion

    #region VSK5

    /// <summary>
    /// VSK5 repeats the five mappings with its own interface types.
    /// </summary>
    IMwCmdBlockMainVSK5 IGameControlCardCtnChallengeInfoVSK5.CreateScript
    {
        get => CreateScript;
        set => CreateScript = value switch
        {
            null => null,
            CMwCmdBlockMain node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    /// <summary>
    /// Layout for VSK5 accepts null or a CControlLayout only.
    /// </summary>
    IControlLayoutVSK5 IGameControlCardCtnChallengeInfoVSK5.Layout
    {
        get => Layout;
        set => Layout = value switch
        {
            null => null,
            CControlLayout node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    /// <summary>
    /// LegacyStyle for VSK5 accepts null or a CControlStyle only.
    /// </summary>
    IControlStyleVSK5 IGameControlCardCtnChallengeInfoVSK5.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value switch
        {
            null => null,
            CControlStyle node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    /// <summary>
    /// Motion for VSK5 accepts null or a CMotion only.
    /// </summary>
    IMotionVSK5 IGameControlCardCtnChallengeInfoVSK5.Motion
    {
        get => Motion;
        set => Motion = value switch
        {
            null => null,
            CMotion node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    /// <summary>
    /// ObjectLink for VSK5: a fresh wrapper on each get, and ToNodes conversion on set.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkVSK5>? IGameControlCardCtnChallengeInfoVSK5.ObjectLink
    {
        get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>(false));
    }
    #endregion
    #region TMF

    /// <summary>
    /// TMF is the last region here that maps all five members, CreateScript included.
    /// </summary>
    IMwCmdBlockMainTMF IGameControlCardCtnChallengeInfoTMF.CreateScript
    {
        get => CreateScript;
        set => CreateScript = value switch
        {
            null => null,
            CMwCmdBlockMain node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    /// <summary>
    /// Layout for TMF: null, CControlLayout, or ArgumentException.
    /// </summary>
    IControlLayoutTMF IGameControlCardCtnChallengeInfoTMF.Layout
    {
        get => Layout;
        set => Layout = value switch
        {
            null => null,
            CControlLayout node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    /// <summary>
    /// LegacyStyle for TMF: null, CControlStyle, or ArgumentException.
    /// </summary>
    IControlStyleTMF IGameControlCardCtnChallengeInfoTMF.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value switch
        {
            null => null,
            CControlStyle node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    /// <summary>
    /// Motion for TMF: null, CMotion, or ArgumentException.
    /// </summary>
    IMotionTMF IGameControlCardCtnChallengeInfoTMF.Motion
    {
        get => Motion;
        set => Motion = value switch
        {
            null => null,
            CMotion node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    /// <summary>
    /// ObjectLink for TMF: null stays null in both directions; otherwise it is wrapped or
    /// converted.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTMF>? IGameControlCardCtnChallengeInfoTMF.ObjectLink
    {
        get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(false));
    }

    #endregion

    #region MP3

    /// <summary>
    /// The MP3 region has no explicit CreateScript or Layout mapping and starts with LegacyStyle,
    /// which keeps the same null/CControlStyle/throw rule.
    /// </summary>
    IControlStyleMP3 IGameControlCardCtnChallengeInfoMP3.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value switch
        {
            null => null,
            CControlStyle node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    /// <summary>
    /// Motion for MP3 accepts null or a CMotion only.
    /// </summary>
    IMotionMP3 IGameControlCardCtnChallengeInfoMP3.Motion
    {
        get => Motion;
        set => Motion = value switch
        {
            null => null,
            CMotion node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    /// <summary>
    /// ObjectLink for MP3: a per-read ScopedNodeList typed to the MP3 object-link interface, or
    /// null.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkMP3>? IGameControlCardCtnChallengeInfoMP3.ObjectLink
    {
        get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(false));
    }

    #endregion

    #region TMT

    /// <summary>
    /// TMT has no explicit CreateScript mapping and begins with Layout; null clears it, and a
    /// non-CControlLayout implementation throws.
    /// </summary>
    IControlLayoutTMT IGameControlCardCtnChallengeInfoTMT.Layout
    {
        get => Layout;
        set => Layout = value switch
        {
            null => null,
            CControlLayout node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    /// <summary>
    /// LegacyStyle for TMT accepts null or a CControlStyle only.
    /// </summary>
    IControlStyleTMT IGameControlCardCtnChallengeInfoTMT.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value switch
        {
            null => null,
            CControlStyle node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    /// <summary>
    /// Motion for TMT accepts null or a CMotion only.
    /// </summary>
    IMotionTMT IGameControlCardCtnChallengeInfoTMT.Motion
    {
        get => Motion;
        set => Motion = value switch
        {
            null => null,
            CMotion node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    /// <summary>
    /// ObjectLink for TMT: a fresh wrapper per get, and ToNodes conversion on set.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTMT>? IGameControlCardCtnChallengeInfoTMT.ObjectLink
    {
        get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(false));
    }

    #endregion

    #region MP4

    /// <summary>
    /// MP4 matches TMT's four mappings, starting with Layout.
    /// </summary>
    IControlLayoutMP4 IGameControlCardCtnChallengeInfoMP4.Layout
    {
        get => Layout;
        set => Layout = value switch
        {
            null => null,
            CControlLayout node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    /// <summary>
    /// LegacyStyle for MP4: null, CControlStyle, or ArgumentException.
    /// </summary>
    IControlStyleMP4 IGameControlCardCtnChallengeInfoMP4.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value switch
        {
            null => null,
            CControlStyle node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    /// <summary>
    /// Motion for MP4: null, CMotion, or ArgumentException.
    /// </summary>
    IMotionMP4 IGameControlCardCtnChallengeInfoMP4.Motion
    {
        get => Motion;
        set => Motion = value switch
        {
            null => null,
            CMotion node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    /// <summary>
    /// ObjectLink for MP4 uses the same null check and ScopedNodeList construction as the other
    /// regions.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkMP4>? IGameControlCardCtnChallengeInfoMP4.ObjectLink
    {
        get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(false));
    }

    #endregion

    #region TM2020

    /// <summary>
    /// TM2020 maps Layout, LegacyStyle and Motion here, with no explicit ObjectLink or CreateScript
    /// member in this region.
    /// </summary>
    IControlLayoutTM2020 IGameControlCardCtnChallengeInfoTM2020.Layout
    {
        get => Layout;
        set => Layout = value switch
        {
            null => null,
            CControlLayout node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    /// <summary>
    /// LegacyStyle for TM2020 accepts null or a CControlStyle only.
    /// </summary>
    IControlStyleTM2020 IGameControlCardCtnChallengeInfoTM2020.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value switch
        {
            null => null,
            CControlStyle node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    /// <summary>
    /// Motion for TM2020, the last mapping, accepts null or a CMotion and throws ArgumentException
    /// for any other IMotionTM2020.
    /// </summary>
    IMotionTM2020 IGameControlCardCtnChallengeInfoTM2020.Motion
    {
        get => Motion;
        set => Motion = value switch
        {
            null => null,
            CMotion node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    #endregion
}
