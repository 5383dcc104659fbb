/*
 * Exposes one score-card node through eleven per-version interfaces, so a caller holding
 * ITrackManiaControlRaceScoreCardTMF reads and writes the same CreateScript, Layout, LegacyStyle,
 * Motion and ObjectLink the class stores. Getters hand back the stored concrete node, and setters
 * accept only null or the matching concrete node type, throwing ArgumentException before anything
 * is assigned. ObjectLink is bridged by wrapping GetObjectLinkInterfaceReferences in a new
 * ScopedNodeList on each read and by converting incoming interface lists with ToNodes on each
 * write. Here MP3 gets no CreateScript or Layout, TMT and MP4 no CreateScript, and TM2020 only
 * Layout, LegacyStyle and Motion.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;
using GBX.NET.Interfaces.TrackMania;
using GBX.NET.Serialization;
using System.Collections.Generic;

namespace GBX.NET.Engines.TrackMania;

/// <summary>
/// CTrackManiaControlRaceScoreCard class (0x240BE000)
/// </summary>
public partial class CTrackManiaControlRaceScoreCard : CTrackManiaControlCard, IClass,
    ITrackManiaControlRaceScoreCardTM10,
    ITrackManiaControlRaceScoreCardTMPU,
    ITrackManiaControlRaceScoreCardTMSX,
    ITrackManiaControlRaceScoreCardTMNESWC,
    ITrackManiaControlRaceScoreCardTMU,
    ITrackManiaControlRaceScoreCardVSK5,
    ITrackManiaControlRaceScoreCardTMF,
    ITrackManiaControlRaceScoreCardMP3,
    ITrackManiaControlRaceScoreCardTMT,
    ITrackManiaControlRaceScoreCardMP4,
    ITrackManiaControlRaceScoreCardTM2020
{
    /// <summary>
    /// CTrackManiaControlRaceScoreCard class ID (0x240BE000)
    /// </summary>
    public static uint Id => 0x240BE000;

    /// <summary>
    /// TM10 view of the script node. The interface type is wider than the stored CMwCmdBlockMain,
    /// so the getter widens implicitly while the setter must narrow with a type check.
    /// </summary>
    IMwCmdBlockMainTM10? ITrackManiaControlRaceScoreCardTM10.CreateScript
    {
        // Nothing is converted on read: the stored CMwCmdBlockMain, or null, is returned as the
        // interface reference itself.
        get => CreateScript;
        // Three cases. Null passes the pattern and stores null. A CMwCmdBlockMain or any subclass
        // is stored by reference through as. Any other IMwCmdBlockMainTM10 implementation reaches
        // the throw, which runs before the assignment, so CreateScript keeps its previous value.
        set => CreateScript = value is not null and not CMwCmdBlockMain
            ? throw new global::System.ArgumentException($"A GBX.NET node is required.", nameof(value))
            : value as CMwCmdBlockMain;
    }

    /// <summary>
    /// Uses the same narrowing rule as CreateScript, applied to CControlLayout. A type derived from
    /// CControlLayout still satisfies the not-pattern and is accepted.
    /// </summary>
    IControlLayoutTM10? ITrackManiaControlRaceScoreCardTM10.Layout
    {
        // The caller receives the same node reference the Layout property holds, not a copy.
        get => Layout;
        // The ArgumentException names its parameter through nameof(value), so callers see "value"
        // rather than the property name.
        set => Layout = value is not null and not CControlLayout
            ? throw new global::System.ArgumentException($"A GBX.NET node is required.", nameof(value))
            : value as CControlLayout;
    }

    /// <summary>
    /// TM10 access to LegacyStyle, narrowing IControlStyleTM10 to CControlStyle with the same
    /// reject-then-assign order.
    /// </summary>
    IControlStyleTM10? ITrackManiaControlRaceScoreCardTM10.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is not null and not CControlStyle
            ? throw new global::System.ArgumentException($"A GBX.NET node is required.", nameof(value))
            : value as CControlStyle;
    }

    /// <summary>
    /// For example, assigning null clears Motion, assigning a CMotion stores that instance, and
    /// assigning a foreign IMotionTM10 object throws and leaves Motion untouched.
    /// </summary>
    IMotionTM10? ITrackManiaControlRaceScoreCardTM10.Motion
    {
        get => Motion;
        set => Motion = value is not null and not CMotion
            ? throw new global::System.ArgumentException($"A GBX.NET node is required.", nameof(value))
            : value as CMotion;
    }

    /// <summary>
    /// List bridge between the stored CSceneObjectLink collection and a read-only list of
    /// ISceneObjectLinkTM10. Null on either side maps straight to null.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTM10>? ITrackManiaControlRaceScoreCardTM10.ObjectLink
    {
        // A null backing list yields null rather than an empty wrapper. Otherwise every read
        // allocates a new ScopedNodeList over GetObjectLinkInterfaceReferences, so two reads
        // return distinct objects and a reference comparison between them is false.
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        // A write replaces the whole ObjectLink value. ToNodes turns the interface items into
        // CSceneObjectLink nodes, and the target-typed new builds an instance of ObjectLink's own
        // declared type from that result.
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>());
    }

    /// <summary>
    /// TMPU view, with the same narrowing as the TM10 CreateScript and differing only in the
    /// interface type it accepts.
    /// </summary>
    IMwCmdBlockMainTMPU? ITrackManiaControlRaceScoreCardTMPU.CreateScript
    {
        get => CreateScript;
        set => CreateScript = value is not null and not CMwCmdBlockMain
            ? throw new global::System.ArgumentException($"A GBX.NET node is required.", nameof(value))
            : value as CMwCmdBlockMain;
    }

    /// <summary>
    /// TMPU Layout accepts null or a CControlLayout; anything else throws before assignment.
    /// </summary>
    IControlLayoutTMPU? ITrackManiaControlRaceScoreCardTMPU.Layout
    {
        get => Layout;
        set => Layout = value is not null and not CControlLayout
            ? throw new global::System.ArgumentException($"A GBX.NET node is required.", nameof(value))
            : value as CControlLayout;
    }

    /// <summary>
    /// LegacyStyle for TMPU follows the same null-or-CControlStyle rule.
    /// </summary>
    IControlStyleTMPU? ITrackManiaControlRaceScoreCardTMPU.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is not null and not CControlStyle
            ? throw new global::System.ArgumentException($"A GBX.NET node is required.", nameof(value))
            : value as CControlStyle;
    }

    /// <summary>
    /// TMPU Motion shares the single Motion property with every other view, so a write here is
    /// visible through the TM10 or TM2020 interface too.
    /// </summary>
    IMotionTMPU? ITrackManiaControlRaceScoreCardTMPU.Motion
    {
        get => Motion;
        set => Motion = value is not null and not CMotion
            ? throw new global::System.ArgumentException($"A GBX.NET node is required.", nameof(value))
            : value as CMotion;
    }

    /// <summary>
    /// TMPU ObjectLink differs from TM10 only in the item interface, ISceneObjectLinkTMPU, which
    /// both the wrapper and ToNodes use.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTMPU>? ITrackManiaControlRaceScoreCardTMPU.ObjectLink
    {
        // Passes nameof(ObjectLink), the string "ObjectLink", to the wrapper together with the
        // same reference source and true argument that every view uses.
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>());
    }

    /// <summary>
    /// TMSX CreateScript is the same stored node seen through IMwCmdBlockMainTMSX.
    /// </summary>
    IMwCmdBlockMainTMSX? ITrackManiaControlRaceScoreCardTMSX.CreateScript
    {
        get => CreateScript;
        set => CreateScript = value is not null and not CMwCmdBlockMain
            ? throw new global::System.ArgumentException($"A GBX.NET node is required.", nameof(value))
            : value as CMwCmdBlockMain;
    }

    /// <summary>
    /// TMSX Layout rejects implementations other than CControlLayout with ArgumentException.
    /// </summary>
    IControlLayoutTMSX? ITrackManiaControlRaceScoreCardTMSX.Layout
    {
        get => Layout;
        set => Layout = value is not null and not CControlLayout
            ? throw new global::System.ArgumentException($"A GBX.NET node is required.", nameof(value))
            : value as CControlLayout;
    }

    /// <summary>
    /// TMSX LegacyStyle narrows to CControlStyle, and null clears it.
    /// </summary>
    IControlStyleTMSX? ITrackManiaControlRaceScoreCardTMSX.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is not null and not CControlStyle
            ? throw new global::System.ArgumentException($"A GBX.NET node is required.", nameof(value))
            : value as CControlStyle;
    }

    /// <summary>
    /// TMSX Motion is backed by the shared Motion property.
    /// </summary>
    IMotionTMSX? ITrackManiaControlRaceScoreCardTMSX.Motion
    {
        get => Motion;
        set => Motion = value is not null and not CMotion
            ? throw new global::System.ArgumentException($"A GBX.NET node is required.", nameof(value))
            : value as CMotion;
    }

    /// <summary>
    /// TMSX ObjectLink is converted through ISceneObjectLinkTMSX on both read and write.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTMSX>? ITrackManiaControlRaceScoreCardTMSX.ObjectLink
    {
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>());
    }

    /// <summary>
    /// TMNESWC CreateScript. Every CreateScript view writes one property, so the last successful
    /// set through any of them wins.
    /// </summary>
    IMwCmdBlockMainTMNESWC? ITrackManiaControlRaceScoreCardTMNESWC.CreateScript
    {
        get => CreateScript;
        set => CreateScript = value is not null and not CMwCmdBlockMain
            ? throw new global::System.ArgumentException($"A GBX.NET node is required.", nameof(value))
            : value as CMwCmdBlockMain;
    }

    /// <summary>
    /// TMNESWC Layout uses the same reject-then-assign order.
    /// </summary>
    IControlLayoutTMNESWC? ITrackManiaControlRaceScoreCardTMNESWC.Layout
    {
        get => Layout;
        set => Layout = value is not null and not CControlLayout
            ? throw new global::System.ArgumentException($"A GBX.NET node is required.", nameof(value))
            : value as CControlLayout;
    }

    /// <summary>
    /// TMNESWC LegacyStyle accepts only null or a CControlStyle.
    /// </summary>
    IControlStyleTMNESWC? ITrackManiaControlRaceScoreCardTMNESWC.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is not null and not CControlStyle
            ? throw new global::System.ArgumentException($"A GBX.NET node is required.", nameof(value))
            : value as CControlStyle;
    }

    /// <summary>
    /// TMNESWC Motion accepts only null or a CMotion.
    /// </summary>
    IMotionTMNESWC? ITrackManiaControlRaceScoreCardTMNESWC.Motion
    {
        get => Motion;
        set => Motion = value is not null and not CMotion
            ? throw new global::System.ArgumentException($"A GBX.NET node is required.", nameof(value))
            : value as CMotion;
    }

    /// <summary>
    /// TMNESWC ObjectLink bridges over ISceneObjectLinkTMNESWC.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTMNESWC>? ITrackManiaControlRaceScoreCardTMNESWC.ObjectLink
    {
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        // An empty input list is not null, so it goes through ToNodes and new rather than clearing
        // ObjectLink.
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>());
    }

    /// <summary>
    /// TMU CreateScript uses the same check as the other CreateScript views.
    /// </summary>
    IMwCmdBlockMainTMU? ITrackManiaControlRaceScoreCardTMU.CreateScript
    {
        get => CreateScript;
        set => CreateScript = value is not null and not CMwCmdBlockMain
            ? throw new global::System.ArgumentException($"A GBX.NET node is required.", nameof(value))
            : value as CMwCmdBlockMain;
    }

    /// <summary>
    /// TMU Layout narrows to CControlLayout.
    /// </summary>
    IControlLayoutTMU? ITrackManiaControlRaceScoreCardTMU.Layout
    {
        get => Layout;
        set => Layout = value is not null and not CControlLayout
            ? throw new global::System.ArgumentException($"A GBX.NET node is required.", nameof(value))
            : value as CControlLayout;
    }

    /// <summary>
    /// TMU LegacyStyle narrows to CControlStyle.
    /// </summary>
    IControlStyleTMU? ITrackManiaControlRaceScoreCardTMU.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is not null and not CControlStyle
            ? throw new global::System.ArgumentException($"A GBX.NET node is required.", nameof(value))
            : value as CControlStyle;
    }

    /// <summary>
    /// TMU Motion narrows to CMotion and throws on any other implementation.
    /// </summary>
    IMotionTMU? ITrackManiaControlRaceScoreCardTMU.Motion
    {
        get => Motion;
        set => Motion = value is not null and not CMotion
            ? throw new global::System.ArgumentException($"A GBX.NET node is required.", nameof(value))
            : value as CMotion;
    }

    /// <summary>
    /// TMU ObjectLink is typed over ISceneObjectLinkTMU.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTMU>? ITrackManiaControlRaceScoreCardTMU.ObjectLink
    {
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>());
    }

    /// <summary>
    /// VSK5 CreateScript stores only a CMwCmdBlockMain node or null.
    /// </summary>
    IMwCmdBlockMainVSK5? ITrackManiaControlRaceScoreCardVSK5.CreateScript
    {
        get => CreateScript;
        set => CreateScript = value is not null and not CMwCmdBlockMain
            ? throw new global::System.ArgumentException($"A GBX.NET node is required.", nameof(value))
            : value as CMwCmdBlockMain;
    }

    /// <summary>
    /// VSK5 Layout stores only a CControlLayout or null.
    /// </summary>
    IControlLayoutVSK5? ITrackManiaControlRaceScoreCardVSK5.Layout
    {
        get => Layout;
        set => Layout = value is not null and not CControlLayout
            ? throw new global::System.ArgumentException($"A GBX.NET node is required.", nameof(value))
            : value as CControlLayout;
    }

    /// <summary>
    /// VSK5 LegacyStyle stores only a CControlStyle or null.
    /// </summary>
    IControlStyleVSK5? ITrackManiaControlRaceScoreCardVSK5.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is not null and not CControlStyle
            ? throw new global::System.ArgumentException($"A GBX.NET node is required.", nameof(value))
            : value as CControlStyle;
    }

    /// <summary>
    /// VSK5 Motion stores only a CMotion or null.
    /// </summary>
    IMotionVSK5? ITrackManiaControlRaceScoreCardVSK5.Motion
    {
        get => Motion;
        set => Motion = value is not null and not CMotion
            ? throw new global::System.ArgumentException($"A GBX.NET node is required.", nameof(value))
            : value as CMotion;
    }

    /// <summary>
    /// VSK5 ObjectLink converts through ISceneObjectLinkVSK5.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkVSK5>? ITrackManiaControlRaceScoreCardVSK5.ObjectLink
    {
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>());
    }

    /// <summary>
    /// TMF CreateScript is the last CreateScript view in this class.
    /// </summary>
    IMwCmdBlockMainTMF? ITrackManiaControlRaceScoreCardTMF.CreateScript
    {
        get => CreateScript;
        set => CreateScript = value is not null and not CMwCmdBlockMain
            ? throw new global::System.ArgumentException($"A GBX.NET node is required.", nameof(value))
            : value as CMwCmdBlockMain;
    }

    /// <summary>
    /// TMF Layout follows the same CControlLayout check.
    /// </summary>
    IControlLayoutTMF? ITrackManiaControlRaceScoreCardTMF.Layout
    {
        get => Layout;
        set => Layout = value is not null and not CControlLayout
            ? throw new global::System.ArgumentException($"A GBX.NET node is required.", nameof(value))
            : value as CControlLayout;
    }

    /// <summary>
    /// TMF LegacyStyle follows the same CControlStyle check.
    /// </summary>
    IControlStyleTMF? ITrackManiaControlRaceScoreCardTMF.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is not null and not CControlStyle
            ? throw new global::System.ArgumentException($"A GBX.NET node is required.", nameof(value))
            : value as CControlStyle;
    }

    /// <summary>
    /// TMF Motion follows the same CMotion check.
    /// </summary>
    IMotionTMF? ITrackManiaControlRaceScoreCardTMF.Motion
    {
        get => Motion;
        set => Motion = value is not null and not CMotion
            ? throw new global::System.ArgumentException($"A GBX.NET node is required.", nameof(value))
            : value as CMotion;
    }

    /// <summary>
    /// TMF ObjectLink converts through ISceneObjectLinkTMF.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTMF>? ITrackManiaControlRaceScoreCardTMF.ObjectLink
    {
        // Like every ObjectLink getter, this allocates a fresh wrapper on each access while
        // ObjectLink is non-null.
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>());
    }

    /// <summary>
    /// MP3 members start at LegacyStyle, and its style setter follows the same rule as the earlier
    /// versions.
    /// </summary>
    IControlStyleMP3? ITrackManiaControlRaceScoreCardMP3.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is not null and not CControlStyle
            ? throw new global::System.ArgumentException($"A GBX.NET node is required.", nameof(value))
            : value as CControlStyle;
    }

    /// <summary>
    /// MP3 Motion writes the same shared Motion property.
    /// </summary>
    IMotionMP3? ITrackManiaControlRaceScoreCardMP3.Motion
    {
        get => Motion;
        set => Motion = value is not null and not CMotion
            ? throw new global::System.ArgumentException($"A GBX.NET node is required.", nameof(value))
            : value as CMotion;
    }

    /// <summary>
    /// MP3 ObjectLink wraps and converts with ISceneObjectLinkMP3.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkMP3>? ITrackManiaControlRaceScoreCardMP3.ObjectLink
    {
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>());
    }

    /// <summary>
    /// TMT members start at Layout, with the usual CControlLayout check.
    /// </summary>
    IControlLayoutTMT? ITrackManiaControlRaceScoreCardTMT.Layout
    {
        get => Layout;
        set => Layout = value is not null and not CControlLayout
            ? throw new global::System.ArgumentException($"A GBX.NET node is required.", nameof(value))
            : value as CControlLayout;
    }

    /// <summary>
    /// TMT LegacyStyle narrows to CControlStyle.
    /// </summary>
    IControlStyleTMT? ITrackManiaControlRaceScoreCardTMT.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is not null and not CControlStyle
            ? throw new global::System.ArgumentException($"A GBX.NET node is required.", nameof(value))
            : value as CControlStyle;
    }

    /// <summary>
    /// TMT Motion narrows to CMotion.
    /// </summary>
    IMotionTMT? ITrackManiaControlRaceScoreCardTMT.Motion
    {
        get => Motion;
        set => Motion = value is not null and not CMotion
            ? throw new global::System.ArgumentException($"A GBX.NET node is required.", nameof(value))
            : value as CMotion;
    }

    /// <summary>
    /// TMT ObjectLink converts through ISceneObjectLinkTMT.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTMT>? ITrackManiaControlRaceScoreCardTMT.ObjectLink
    {
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>());
    }

    /// <summary>
    /// MP4 members also start at Layout, with the same CControlLayout check.
    /// </summary>
    IControlLayoutMP4? ITrackManiaControlRaceScoreCardMP4.Layout
    {
        get => Layout;
        set => Layout = value is not null and not CControlLayout
            ? throw new global::System.ArgumentException($"A GBX.NET node is required.", nameof(value))
            : value as CControlLayout;
    }

    /// <summary>
    /// MP4 LegacyStyle narrows to CControlStyle.
    /// </summary>
    IControlStyleMP4? ITrackManiaControlRaceScoreCardMP4.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is not null and not CControlStyle
            ? throw new global::System.ArgumentException($"A GBX.NET node is required.", nameof(value))
            : value as CControlStyle;
    }

    /// <summary>
    /// MP4 Motion narrows to CMotion.
    /// </summary>
    IMotionMP4? ITrackManiaControlRaceScoreCardMP4.Motion
    {
        get => Motion;
        set => Motion = value is not null and not CMotion
            ? throw new global::System.ArgumentException($"A GBX.NET node is required.", nameof(value))
            : value as CMotion;
    }

    /// <summary>
    /// MP4 ObjectLink is the last ObjectLink bridge here, typed over ISceneObjectLinkMP4.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkMP4>? ITrackManiaControlRaceScoreCardMP4.ObjectLink
    {
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>());
    }

    /// <summary>
    /// TM2020 Layout accepts null or a CControlLayout.
    /// </summary>
    IControlLayoutTM2020? ITrackManiaControlRaceScoreCardTM2020.Layout
    {
        get => Layout;
        set => Layout = value is not null and not CControlLayout
            ? throw new global::System.ArgumentException($"A GBX.NET node is required.", nameof(value))
            : value as CControlLayout;
    }

    /// <summary>
    /// TM2020 LegacyStyle accepts null or a CControlStyle.
    /// </summary>
    IControlStyleTM2020? ITrackManiaControlRaceScoreCardTM2020.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is not null and not CControlStyle
            ? throw new global::System.ArgumentException($"A GBX.NET node is required.", nameof(value))
            : value as CControlStyle;
    }

    /// <summary>
    /// TM2020 Motion is the final view of the shared Motion property, and it throws on input that
    /// is not a CMotion like the rest.
    /// </summary>
    IMotionTM2020? ITrackManiaControlRaceScoreCardTM2020.Motion
    {
        get => Motion;
        set => Motion = value is not null and not CMotion
            ? throw new global::System.ArgumentException($"A GBX.NET node is required.", nameof(value))
            : value as CMotion;
    }

    #region Constructors

    /// <summary>
    /// Creates an empty instance.
    /// </summary>
    public CTrackManiaControlRaceScoreCard()
    {
    }

    #endregion
}
