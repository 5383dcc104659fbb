/*
 * Exposes one CGameControlCardBuddy node through a separate interface per game version, so callers
 * can work against the view that fits the file they handle. Each explicit interface property
 * forwards to the class's own CreateScript, Layout, LegacyStyle, Motion or ObjectLink member, so
 * every view reads and writes the same shared state. Setters accept null to clear a member, but
 * any other value must be the library's concrete node type, not just any object implementing the
 * interface. ObjectLink views wrap or rebuild the list instead of handing the interface list
 * through. The views do not all expose the same members: the MP3, TMT, MP4 and TM2020 views omit
 * CreateScript, MP3 also omits Layout, and TM2020 omits ObjectLink.
 */
using System;
using System.Collections.Generic;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Game;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Scene;
using GBX.NET.Serialization;

namespace GBX.NET.Engines.Game;

public partial class CGameControlCardBuddy : CGameControlCard, IClass,
    IGameControlCardBuddyTM10,
    IGameControlCardBuddyTMPU,
    IGameControlCardBuddyTMSX,
    IGameControlCardBuddyTMNESWC,
    IGameControlCardBuddyTMU,
    IGameControlCardBuddyVSK5,
    IGameControlCardBuddyTMF,
    IGameControlCardBuddyMP3,
    IGameControlCardBuddyTMT,
    IGameControlCardBuddyMP4,
    IGameControlCardBuddyTM2020
{
    /// <summary>
    /// Class identifier for this node type; being static, it can be read without an instance, and
    /// GetId below returns the same value so base-class code working on a CMwNod reference gets
    /// this class's identifier.
    /// </summary>
    public static uint Id => 0x03152000;

    /// <summary>
    /// Routes the virtual lookup to the static Id, so the two can never disagree.
    /// </summary>
    internal override uint GetId() => Id;

    /// <summary>
    /// Deep-clone hook that copies this node's state into an already created clone of the same
    /// type.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        // Delegates entirely to the base implementation, so only inherited fields are copied here;
        // nothing specific to this class is copied in this method.
        base.DeepCloneFields(clone, context);
    }

    /// <summary>
    /// Parameterless constructor with no setup of its own, so a new instance starts with every
    /// member at its default, including null references for the members the interface views forward
    /// to.
    /// </summary>
    public CGameControlCardBuddy()
    {
    }

    /// <summary>
    /// TM10 view of CreateScript; the getter returns the stored CMwCmdBlockMain, which the
    /// interface type accepts as is.
    /// </summary>
    IMwCmdBlockMainTM10? IGameControlCardBuddyTM10.CreateScript
    {
        get => CreateScript;
        // The conditional and the null-coalescing throw group as value is null ? null : (value as
        // CMwCmdBlockMain ?? throw), so null clears the member, a CMwCmdBlockMain is stored, and
        // any other object implementing the interface makes as yield null and raises
        // ArgumentException naming "value". The same pattern guards every setter of this kind
        // below.
        set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// TM10 view of Layout, backed by the same stored CControlLayout that every other view's Layout
    /// reads.
    /// </summary>
    IControlLayoutTM10? IGameControlCardBuddyTM10.Layout
    {
        get => Layout;
        // Example: assigning an object that implements IControlLayoutTM10 but is not a
        // CControlLayout throws, and Layout keeps its previous value because the assignment never
        // runs.
        set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// TM10 view of LegacyStyle; a write through this view is seen by every other view, since all
    /// of them forward to one member.
    /// </summary>
    IControlStyleTM10? IGameControlCardBuddyTM10.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// TM10 view of Motion, accepting only CMotion instances or null on write.
    /// </summary>
    IMotionTM10? IGameControlCardBuddyTM10.Motion
    {
        get => Motion;
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// TM10 view of ObjectLink as a read-only list of interface references.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTM10>? IGameControlCardBuddyTM10.ObjectLink
    {
        // A null ObjectLink yields null; otherwise each read constructs a new ScopedNodeList over
        // GetObjectLinkInterfaceReferences, so two reads return different wrapper instances and
        // callers should not compare them by reference.
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        // Writing replaces the whole list: the interface items are converted to CSceneObjectLink
        // nodes by NodeInterfaceReferences.ToNodes and wrapped in a new list of ObjectLink's type,
        // while null clears the member. Adding to the old list object has no effect on ObjectLink
        // after this.
        set => ObjectLink = value is null ? null : new((NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>(value, false)!));
    }

    /// <summary>
    /// TMPU view; its five members behave the same as the TM10 ones and forward to the same stored
    /// values.
    /// </summary>
    IMwCmdBlockMainTMPU? IGameControlCardBuddyTMPU.CreateScript
    {
        get => CreateScript;
        set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlLayoutTMPU? IGameControlCardBuddyTMPU.Layout
    {
        get => Layout;
        set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTMPU? IGameControlCardBuddyTMPU.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionTMPU? IGameControlCardBuddyTMPU.Motion
    {
        get => Motion;
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkTMPU>? IGameControlCardBuddyTMPU.ObjectLink
    {
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        set => ObjectLink = value is null ? null : new((NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>(value, false)!));
    }

    /// <summary>
    /// TMSX view, again forwarding all five members to the shared state with the same null and type
    /// rules.
    /// </summary>
    IMwCmdBlockMainTMSX? IGameControlCardBuddyTMSX.CreateScript
    {
        get => CreateScript;
        set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlLayoutTMSX? IGameControlCardBuddyTMSX.Layout
    {
        get => Layout;
        set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTMSX? IGameControlCardBuddyTMSX.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionTMSX? IGameControlCardBuddyTMSX.Motion
    {
        get => Motion;
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// The list conversion is parameterised by the TMSX link interface, but the stored list still
    /// holds CSceneObjectLink nodes.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTMSX>? IGameControlCardBuddyTMSX.ObjectLink
    {
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        set => ObjectLink = value is null ? null : new((NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>(value, false)!));
    }

    /// <summary>
    /// TMNESWC view, forwarding all five members like the earlier views.
    /// </summary>
    IMwCmdBlockMainTMNESWC? IGameControlCardBuddyTMNESWC.CreateScript
    {
        get => CreateScript;
        set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlLayoutTMNESWC? IGameControlCardBuddyTMNESWC.Layout
    {
        get => Layout;
        set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTMNESWC? IGameControlCardBuddyTMNESWC.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionTMNESWC? IGameControlCardBuddyTMNESWC.Motion
    {
        get => Motion;
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkTMNESWC>? IGameControlCardBuddyTMNESWC.ObjectLink
    {
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        set => ObjectLink = value is null ? null : new((NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>(value, false)!));
    }

    /// <summary>
    /// TMU view, forwarding all five members with the same rules.
    /// </summary>
    IMwCmdBlockMainTMU? IGameControlCardBuddyTMU.CreateScript
    {
        get => CreateScript;
        set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlLayoutTMU? IGameControlCardBuddyTMU.Layout
    {
        get => Layout;
        set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTMU? IGameControlCardBuddyTMU.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionTMU? IGameControlCardBuddyTMU.Motion
    {
        get => Motion;
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkTMU>? IGameControlCardBuddyTMU.ObjectLink
    {
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        set => ObjectLink = value is null ? null : new((NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>(value, false)!));
    }

    /// <summary>
    /// VSK5 view, forwarding all five members with the same rules.
    /// </summary>
    IMwCmdBlockMainVSK5? IGameControlCardBuddyVSK5.CreateScript
    {
        get => CreateScript;
        set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlLayoutVSK5? IGameControlCardBuddyVSK5.Layout
    {
        get => Layout;
        set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleVSK5? IGameControlCardBuddyVSK5.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionVSK5? IGameControlCardBuddyVSK5.Motion
    {
        get => Motion;
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkVSK5>? IGameControlCardBuddyVSK5.ObjectLink
    {
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        set => ObjectLink = value is null ? null : new((NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>(value, false)!));
    }

    /// <summary>
    /// TMF view, the last view that exposes all five members.
    /// </summary>
    IMwCmdBlockMainTMF? IGameControlCardBuddyTMF.CreateScript
    {
        get => CreateScript;
        set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlLayoutTMF? IGameControlCardBuddyTMF.Layout
    {
        get => Layout;
        set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTMF? IGameControlCardBuddyTMF.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionTMF? IGameControlCardBuddyTMF.Motion
    {
        get => Motion;
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkTMF>? IGameControlCardBuddyTMF.ObjectLink
    {
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        set => ObjectLink = value is null ? null : new((NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(value, false)!));
    }

    /// <summary>
    /// MP3 view starts here with LegacyStyle; this view has no CreateScript or Layout property, so
    /// MP3 callers reach only LegacyStyle, Motion and ObjectLink.
    /// </summary>
    IControlStyleMP3? IGameControlCardBuddyMP3.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionMP3? IGameControlCardBuddyMP3.Motion
    {
        get => Motion;
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Same read and replace behaviour as the other ObjectLink views, typed to the MP3 link
    /// interface.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkMP3>? IGameControlCardBuddyMP3.ObjectLink
    {
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        set => ObjectLink = value is null ? null : new((NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(value, false)!));
    }

    /// <summary>
    /// TMT view exposes Layout, LegacyStyle, Motion and ObjectLink but no CreateScript property.
    /// </summary>
    IControlLayoutTMT? IGameControlCardBuddyTMT.Layout
    {
        get => Layout;
        set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTMT? IGameControlCardBuddyTMT.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionTMT? IGameControlCardBuddyTMT.Motion
    {
        get => Motion;
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkTMT>? IGameControlCardBuddyTMT.ObjectLink
    {
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        set => ObjectLink = value is null ? null : new((NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(value, false)!));
    }

    /// <summary>
    /// MP4 view has the same four members as the TMT view, again without CreateScript.
    /// </summary>
    IControlLayoutMP4? IGameControlCardBuddyMP4.Layout
    {
        get => Layout;
        set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleMP4? IGameControlCardBuddyMP4.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionMP4? IGameControlCardBuddyMP4.Motion
    {
        get => Motion;
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkMP4>? IGameControlCardBuddyMP4.ObjectLink
    {
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        set => ObjectLink = value is null ? null : new((NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(value, false)!));
    }

    /// <summary>
    /// TM2020 view exposes Layout, LegacyStyle and Motion only, with neither CreateScript nor
    /// ObjectLink.
    /// </summary>
    IControlLayoutTM2020? IGameControlCardBuddyTM2020.Layout
    {
        get => Layout;
        set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTM2020? IGameControlCardBuddyTM2020.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionTM2020? IGameControlCardBuddyTM2020.Motion
    {
        get => Motion;
        // As in every other view, a non-CMotion value throws before Motion is assigned, leaving
        // the stored value unchanged.
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
