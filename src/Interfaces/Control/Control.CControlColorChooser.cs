/*
 * Gives CControlColorChooser nodes a set of typed views, one interface per variant. Each member is
 * a default implementation that casts this to CControlColorChooser and reads or writes that node's
 * own property, so the interfaces hold no state of their own. Getters re-type the stored node with
 * an explicit cast. Setters accept null or an instance of the matching concrete node class and
 * throw ArgumentException for anything else. The ObjectLink members wrap or rebuild the node's
 * list instead of handing it out directly.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

/// <summary>
/// VSK5 view with five members. Only CControlColorChooser can implement it usefully, because every
/// member casts this to that class and would throw InvalidCastException on any other implementer.
/// </summary>
public interface IControlColorChooserVSK5
{
    /// <summary>
    /// Getter: a null CreateScript casts to null, and a non-null node that does not implement
    /// IMwCmdBlockMainVSK5 throws InvalidCastException. Setter: any implementation of the interface
    /// that is not a CMwCmdBlockMain is rejected with an ArgumentException naming value, so only
    /// library nodes are stored. Layout, LegacyStyle and Motion below follow the same pattern with
    /// their own node classes.
    /// </summary>
    IMwCmdBlockMainVSK5 CreateScript { get => (IMwCmdBlockMainVSK5)((CControlColorChooser)this).CreateScript; set => ((CControlColorChooser)this).CreateScript = value is null ? null : value is CMwCmdBlockMain node ? node : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IControlLayoutVSK5 Layout { get => (IControlLayoutVSK5)((CControlColorChooser)this).Layout; set => ((CControlColorChooser)this).Layout = value is null ? null : value is CControlLayout node ? node : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IControlStyleVSK5 LegacyStyle { get => (IControlStyleVSK5)((CControlColorChooser)this).LegacyStyle; set => ((CControlColorChooser)this).LegacyStyle = value is null ? null : value is CControlStyle node ? node : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IMotionVSK5 Motion { get => (IMotionVSK5)((CControlColorChooser)this).Motion; set => ((CControlColorChooser)this).Motion = value is null ? null : value is CMotion node ? node : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// Getter returns null when the node has no list. Otherwise it builds a new ScopedNodeList over
    /// GetObjectLinkInterfaceReferences on every access, so two reads give two distinct wrapper
    /// objects. Setter: null clears the list. Otherwise the items pass through
    /// NodeInterfaceReferences.ToNodes and go into a fresh NodeRefList that replaces the previous
    /// list instead of editing it.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkVSK5>? ObjectLink { get => ((CControlColorChooser)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(((CControlColorChooser)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null; set => ((CControlColorChooser)this).ObjectLink = value == null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>(value, false)); }
}

/// <summary>
/// TMF view with the same five members as the VSK5 view, forwarding to the same node properties. A
/// write through either view therefore changes the one shared node state.
/// </summary>
public interface IControlColorChooserTMF
{
    IMwCmdBlockMainTMF CreateScript { get => (IMwCmdBlockMainTMF)((CControlColorChooser)this).CreateScript; set => ((CControlColorChooser)this).CreateScript = value is null ? null : value is CMwCmdBlockMain node ? node : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IControlLayoutTMF Layout { get => (IControlLayoutTMF)((CControlColorChooser)this).Layout; set => ((CControlColorChooser)this).Layout = value is null ? null : value is CControlLayout node ? node : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IControlStyleTMF LegacyStyle { get => (IControlStyleTMF)((CControlColorChooser)this).LegacyStyle; set => ((CControlColorChooser)this).LegacyStyle = value is null ? null : value is CControlStyle node ? node : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IMotionTMF Motion { get => (IMotionTMF)((CControlColorChooser)this).Motion; set => ((CControlColorChooser)this).Motion = value is null ? null : value is CMotion node ? node : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IReadOnlyList<ISceneObjectLinkTMF>? ObjectLink { get => ((CControlColorChooser)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(((CControlColorChooser)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null; set => ((CControlColorChooser)this).ObjectLink = value == null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(value, false)); }
}

/// <summary>
/// MP3 view exposes only LegacyStyle, Motion and ObjectLink. CreateScript and Layout still exist on
/// the node but cannot be reached through this interface.
/// </summary>
public interface IControlColorChooserMP3
{
    IControlStyleMP3 LegacyStyle { get => (IControlStyleMP3)((CControlColorChooser)this).LegacyStyle; set => ((CControlColorChooser)this).LegacyStyle = value is null ? null : value is CControlStyle node ? node : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IMotionMP3 Motion { get => (IMotionMP3)((CControlColorChooser)this).Motion; set => ((CControlColorChooser)this).Motion = value is null ? null : value is CMotion node ? node : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IReadOnlyList<ISceneObjectLinkMP3>? ObjectLink { get => ((CControlColorChooser)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(((CControlColorChooser)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null; set => ((CControlColorChooser)this).ObjectLink = value == null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(value, false)); }
}

/// <summary>
/// TMT view drops CreateScript but keeps Layout, LegacyStyle, Motion and ObjectLink, with the same
/// cast and type-check rules.
/// </summary>
public interface IControlColorChooserTMT
{
    IControlLayoutTMT Layout { get => (IControlLayoutTMT)((CControlColorChooser)this).Layout; set => ((CControlColorChooser)this).Layout = value is null ? null : value is CControlLayout node ? node : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IControlStyleTMT LegacyStyle { get => (IControlStyleTMT)((CControlColorChooser)this).LegacyStyle; set => ((CControlColorChooser)this).LegacyStyle = value is null ? null : value is CControlStyle node ? node : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IMotionTMT Motion { get => (IMotionTMT)((CControlColorChooser)this).Motion; set => ((CControlColorChooser)this).Motion = value is null ? null : value is CMotion node ? node : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IReadOnlyList<ISceneObjectLinkTMT>? ObjectLink { get => ((CControlColorChooser)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(((CControlColorChooser)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null; set => ((CControlColorChooser)this).ObjectLink = value == null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(value, false)); }
}

/// <summary>
/// MP4 view has the same four members as the TMT view.
/// </summary>
public interface IControlColorChooserMP4
{
    IControlLayoutMP4 Layout { get => (IControlLayoutMP4)((CControlColorChooser)this).Layout; set => ((CControlColorChooser)this).Layout = value is null ? null : value is CControlLayout node ? node : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IControlStyleMP4 LegacyStyle { get => (IControlStyleMP4)((CControlColorChooser)this).LegacyStyle; set => ((CControlColorChooser)this).LegacyStyle = value is null ? null : value is CControlStyle node ? node : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IMotionMP4 Motion { get => (IMotionMP4)((CControlColorChooser)this).Motion; set => ((CControlColorChooser)this).Motion = value is null ? null : value is CMotion node ? node : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IReadOnlyList<ISceneObjectLinkMP4>? ObjectLink { get => ((CControlColorChooser)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(((CControlColorChooser)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null; set => ((CControlColorChooser)this).ObjectLink = value == null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(value, false)); }
}

/// <summary>
/// TM2020 view has no CreateScript or ObjectLink. Layout, LegacyStyle and Motion forward as they do
/// in the other views.
/// </summary>
public interface IControlColorChooserTM2020
{
    IControlLayoutTM2020 Layout { get => (IControlLayoutTM2020)((CControlColorChooser)this).Layout; set => ((CControlColorChooser)this).Layout = value is null ? null : value is CControlLayout node ? node : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IControlStyleTM2020 LegacyStyle { get => (IControlStyleTM2020)((CControlColorChooser)this).LegacyStyle; set => ((CControlColorChooser)this).LegacyStyle = value is null ? null : value is CControlStyle node ? node : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// Example: assigning null clears Motion. Assigning an IMotionTM2020 implemented by a type
    /// other than CMotion throws ArgumentException before the node's property is written.
    /// </summary>
    IMotionTM2020 Motion { get => (IMotionTM2020)((CControlColorChooser)this).Motion; set => ((CControlColorChooser)this).Motion = value is null ? null : value is CMotion node ? node : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
