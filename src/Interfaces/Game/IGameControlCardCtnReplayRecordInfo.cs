/*
 * Exposes one CGameControlCardCtnReplayRecordInfo node through seven edition-specific views. Each
 * view is a set of default interface properties that read and write the node's own CreateScript,
 * Layout, LegacyStyle, Motion and ObjectLink state. Every accessor first casts this to
 * CGameControlCardCtnReplayRecordInfo, so the views work only on that class or a subclass, and any
 * other implementer gets InvalidCastException. Getters cast the stored node to the edition's
 * interface type, while setters accept only concrete GBX.NET nodes. All views share the same
 * backing properties, so a value set through one edition's view is what every other view reads
 * back.
 */
using System;
using System.Collections.Generic;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.MwFoundations;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// Carries all five members, as do the VSK5 and TMF views. The MP3 view drops CreateScript and
/// Layout, the TMT and MP4 views drop CreateScript, and the TM2020 view drops CreateScript and
/// ObjectLink.
/// </summary>
public interface IGameControlCardCtnReplayRecordInfoTMU
{
    /// <summary>
    /// The getter's explicit cast lets null through but throws InvalidCastException if the stored
    /// script node does not implement the TMU interface. In the setter, null clears the script. Any
    /// other object must really be a CMwCmdBlockMain; an object that only implements the interface
    /// fails the as check and throws ArgumentException before the assignment runs, so the node
    /// keeps its old value.
    /// </summary>
    IMwCmdBlockMainTMU? CreateScript { get => (IMwCmdBlockMainTMU?)((CGameControlCardCtnReplayRecordInfo)this).CreateScript; set => ((CGameControlCardCtnReplayRecordInfo)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// The setter checks against the concrete CControlLayout class, not the layout interface. A
    /// hand-written implementation of IControlLayoutTMU is therefore rejected with
    /// ArgumentException.
    /// </summary>
    Control.IControlLayoutTMU? Layout { get => (Control.IControlLayoutTMU?)((CGameControlCardCtnReplayRecordInfo)this).Layout; set => ((CGameControlCardCtnReplayRecordInfo)this).Layout = value is null ? null : value as Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    Control.IControlStyleTMU? LegacyStyle { get => (Control.IControlStyleTMU?)((CGameControlCardCtnReplayRecordInfo)this).LegacyStyle; set => ((CGameControlCardCtnReplayRecordInfo)this).LegacyStyle = value is null ? null : value as Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// Same null-through and concrete-type rules as the other setters, here requiring a CMotion
    /// instance.
    /// </summary>
    Motion.IMotionTMU? Motion { get => (Motion.IMotionTMU?)((CGameControlCardCtnReplayRecordInfo)this).Motion; set => ((CGameControlCardCtnReplayRecordInfo)this).Motion = value is null ? null : value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// The getter returns null while the backing list is null. Otherwise it builds a new
    /// ScopedNodeList over the GetObjectLinkInterfaceReferences method group on every read. The
    /// setter converts each interface item with NodeInterfaceReferences.ToNodes and spreads the
    /// result into a fresh NodeRefList that replaces the old list outright. For example, assigning
    /// three links over a list of five leaves exactly the three converted links.
    /// </summary>
    IReadOnlyList<Scene.ISceneObjectLinkTMU>? ObjectLink { get => ((CGameControlCardCtnReplayRecordInfo)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, Scene.ISceneObjectLinkTMU>(((CGameControlCardCtnReplayRecordInfo)this).GetObjectLinkInterfaceReferences, original: true) : null; set { ((CGameControlCardCtnReplayRecordInfo)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>([..NodeInterfaceReferences.ToNodes<CSceneObjectLink, Scene.ISceneObjectLinkTMU>(value)]); }}
}

/// <summary>
/// Mirrors the TMU view member for member; only the edition interface types in the signatures
/// change.
/// </summary>
public interface IGameControlCardCtnReplayRecordInfoVSK5
{
    /// <summary>
    /// A stored script node that lacks IMwCmdBlockMainVSK5 makes this getter throw
    /// InvalidCastException, while null reads as null.
    /// </summary>
    IMwCmdBlockMainVSK5? CreateScript { get => (IMwCmdBlockMainVSK5?)((CGameControlCardCtnReplayRecordInfo)this).CreateScript; set => ((CGameControlCardCtnReplayRecordInfo)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    Control.IControlLayoutVSK5? Layout { get => (Control.IControlLayoutVSK5?)((CGameControlCardCtnReplayRecordInfo)this).Layout; set => ((CGameControlCardCtnReplayRecordInfo)this).Layout = value is null ? null : value as Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    Control.IControlStyleVSK5? LegacyStyle { get => (Control.IControlStyleVSK5?)((CGameControlCardCtnReplayRecordInfo)this).LegacyStyle; set => ((CGameControlCardCtnReplayRecordInfo)this).LegacyStyle = value is null ? null : value as Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    Motion.IMotionVSK5? Motion { get => (Motion.IMotionVSK5?)((CGameControlCardCtnReplayRecordInfo)this).Motion; set => ((CGameControlCardCtnReplayRecordInfo)this).Motion = value is null ? null : value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// Assigning null clears the node's link list. An empty list instead stores an empty
    /// NodeRefList, which the getter then reports as a non-null, empty view.
    /// </summary>
    IReadOnlyList<Scene.ISceneObjectLinkVSK5>? ObjectLink { get => ((CGameControlCardCtnReplayRecordInfo)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, Scene.ISceneObjectLinkVSK5>(((CGameControlCardCtnReplayRecordInfo)this).GetObjectLinkInterfaceReferences, original: true) : null; set { ((CGameControlCardCtnReplayRecordInfo)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>([..NodeInterfaceReferences.ToNodes<CSceneObjectLink, Scene.ISceneObjectLinkVSK5>(value)]); }}
}

/// <summary>
/// Third view exposing all five members, with the same getter casts and concrete-type setter
/// checks.
/// </summary>
public interface IGameControlCardCtnReplayRecordInfoTMF
{
    /// <summary>
    /// The setter writes the same CreateScript backing property as the TMU and VSK5 views, so a
    /// script set here is read back by them too.
    /// </summary>
    IMwCmdBlockMainTMF? CreateScript { get => (IMwCmdBlockMainTMF?)((CGameControlCardCtnReplayRecordInfo)this).CreateScript; set => ((CGameControlCardCtnReplayRecordInfo)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    Control.IControlLayoutTMF? Layout { get => (Control.IControlLayoutTMF?)((CGameControlCardCtnReplayRecordInfo)this).Layout; set => ((CGameControlCardCtnReplayRecordInfo)this).Layout = value is null ? null : value as Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    Control.IControlStyleTMF? LegacyStyle { get => (Control.IControlStyleTMF?)((CGameControlCardCtnReplayRecordInfo)this).LegacyStyle; set => ((CGameControlCardCtnReplayRecordInfo)this).LegacyStyle = value is null ? null : value as Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    Motion.IMotionTMF? Motion { get => (Motion.IMotionTMF?)((CGameControlCardCtnReplayRecordInfo)this).Motion; set => ((CGameControlCardCtnReplayRecordInfo)this).Motion = value is null ? null : value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// Each read yields a new wrapper instance, so two reads are not reference-equal even when the
    /// underlying list is unchanged.
    /// </summary>
    IReadOnlyList<Scene.ISceneObjectLinkTMF>? ObjectLink { get => ((CGameControlCardCtnReplayRecordInfo)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, Scene.ISceneObjectLinkTMF>(((CGameControlCardCtnReplayRecordInfo)this).GetObjectLinkInterfaceReferences, original: true) : null; set { ((CGameControlCardCtnReplayRecordInfo)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>([..NodeInterfaceReferences.ToNodes<CSceneObjectLink, Scene.ISceneObjectLinkTMF>(value)]); }}
}

/// <summary>
/// Has no CreateScript or Layout member. Values stored there are left untouched by this view and
/// stay reachable through other views or the class itself.
/// </summary>
public interface IGameControlCardCtnReplayRecordInfoMP3
{
    /// <summary>
    /// Rejects non-CControlStyle objects with ArgumentException, naming value as the offending
    /// parameter.
    /// </summary>
    Control.IControlStyleMP3? LegacyStyle { get => (Control.IControlStyleMP3?)((CGameControlCardCtnReplayRecordInfo)this).LegacyStyle; set => ((CGameControlCardCtnReplayRecordInfo)this).LegacyStyle = value is null ? null : value as Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    Motion.IMotionMP3? Motion { get => (Motion.IMotionMP3?)((CGameControlCardCtnReplayRecordInfo)this).Motion; set => ((CGameControlCardCtnReplayRecordInfo)this).Motion = value is null ? null : value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// The conversion runs before assignment, so if ToNodes throws on an item, the node's existing
    /// list stays in place.
    /// </summary>
    IReadOnlyList<Scene.ISceneObjectLinkMP3>? ObjectLink { get => ((CGameControlCardCtnReplayRecordInfo)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, Scene.ISceneObjectLinkMP3>(((CGameControlCardCtnReplayRecordInfo)this).GetObjectLinkInterfaceReferences, original: true) : null; set { ((CGameControlCardCtnReplayRecordInfo)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>([..NodeInterfaceReferences.ToNodes<CSceneObjectLink, Scene.ISceneObjectLinkMP3>(value)]); }}
}

/// <summary>
/// Omits only CreateScript; the other four members follow the shared pattern.
/// </summary>
public interface IGameControlCardCtnReplayRecordInfoTMT
{
    /// <summary>
    /// Casting to IControlLayoutTMT happens on read, so a layout stored through another edition's
    /// view can still fail here if its node lacks this interface.
    /// </summary>
    Control.IControlLayoutTMT? Layout { get => (Control.IControlLayoutTMT?)((CGameControlCardCtnReplayRecordInfo)this).Layout; set => ((CGameControlCardCtnReplayRecordInfo)this).Layout = value is null ? null : value as Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    Control.IControlStyleTMT? LegacyStyle { get => (Control.IControlStyleTMT?)((CGameControlCardCtnReplayRecordInfo)this).LegacyStyle; set => ((CGameControlCardCtnReplayRecordInfo)this).LegacyStyle = value is null ? null : value as Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    Motion.IMotionTMT? Motion { get => (Motion.IMotionTMT?)((CGameControlCardCtnReplayRecordInfo)this).Motion; set => ((CGameControlCardCtnReplayRecordInfo)this).Motion = value is null ? null : value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// Getter passes original: true, the same setting every edition's object-link
    /// view uses.
    /// </summary>
    IReadOnlyList<Scene.ISceneObjectLinkTMT>? ObjectLink { get => ((CGameControlCardCtnReplayRecordInfo)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, Scene.ISceneObjectLinkTMT>(((CGameControlCardCtnReplayRecordInfo)this).GetObjectLinkInterfaceReferences, original: true) : null; set { ((CGameControlCardCtnReplayRecordInfo)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>([..NodeInterfaceReferences.ToNodes<CSceneObjectLink, Scene.ISceneObjectLinkTMT>(value)]); }}
}

/// <summary>
/// Same member set as the TMT view: Layout, LegacyStyle, Motion and ObjectLink.
/// </summary>
public interface IGameControlCardCtnReplayRecordInfoMP4
{
    /// <summary>
    /// Null clears the layout; any object other than a CControlLayout throws before the node is
    /// changed.
    /// </summary>
    Control.IControlLayoutMP4? Layout { get => (Control.IControlLayoutMP4?)((CGameControlCardCtnReplayRecordInfo)this).Layout; set => ((CGameControlCardCtnReplayRecordInfo)this).Layout = value is null ? null : value as Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    Control.IControlStyleMP4? LegacyStyle { get => (Control.IControlStyleMP4?)((CGameControlCardCtnReplayRecordInfo)this).LegacyStyle; set => ((CGameControlCardCtnReplayRecordInfo)this).LegacyStyle = value is null ? null : value as Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    Motion.IMotionMP4? Motion { get => (Motion.IMotionMP4?)((CGameControlCardCtnReplayRecordInfo)this).Motion; set => ((CGameControlCardCtnReplayRecordInfo)this).Motion = value is null ? null : value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// A null backing list gives a null result here, not an empty view, so callers must check for
    /// null before enumerating.
    /// </summary>
    IReadOnlyList<Scene.ISceneObjectLinkMP4>? ObjectLink { get => ((CGameControlCardCtnReplayRecordInfo)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, Scene.ISceneObjectLinkMP4>(((CGameControlCardCtnReplayRecordInfo)this).GetObjectLinkInterfaceReferences, original: true) : null; set { ((CGameControlCardCtnReplayRecordInfo)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>([..NodeInterfaceReferences.ToNodes<CSceneObjectLink, Scene.ISceneObjectLinkMP4>(value)]); }}
}

/// <summary>
/// Exposes only Layout, LegacyStyle and Motion. Object links and the create script of this node are
/// reachable only through the class or another view.
/// </summary>
public interface IGameControlCardCtnReplayRecordInfoTM2020
{
    /// <summary>
    /// Follows the shared layout rule: explicit cast on read, concrete CControlLayout required on
    /// write.
    /// </summary>
    Control.IControlLayoutTM2020? Layout { get => (Control.IControlLayoutTM2020?)((CGameControlCardCtnReplayRecordInfo)this).Layout; set => ((CGameControlCardCtnReplayRecordInfo)this).Layout = value is null ? null : value as Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    Control.IControlStyleTM2020? LegacyStyle { get => (Control.IControlStyleTM2020?)((CGameControlCardCtnReplayRecordInfo)this).LegacyStyle; set => ((CGameControlCardCtnReplayRecordInfo)this).LegacyStyle = value is null ? null : value as Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// Last accessor of the file, writing the same Motion backing property as every other view, so
    /// changes here show in all of them.
    /// </summary>
    Motion.IMotionTM2020? Motion { get => (Motion.IMotionTM2020?)((CGameControlCardCtnReplayRecordInfo)this).Motion; set => ((CGameControlCardCtnReplayRecordInfo)this).Motion = value is null ? null : value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
