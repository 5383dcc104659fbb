/*
 * Gives four game-version views of a control card (the TMSX, TMNESWC, TMPU and TM10 interfaces)
 * default property bodies that forward to the concrete CTrackManiaControlCard node. Every accessor
 * first casts this to that class, so putting one of these interfaces on a type that is not a
 * CTrackManiaControlCard makes each member throw InvalidCastException. Getters cast the stored
 * node to the matching version's interface, and setters store real GBX.NET nodes back on the card.
 * The card therefore holds all the state, and the four views read and write the same fields. The
 * object-link list is handed out through a read-only wrapper instead of the card's own list.
 */
using System;
using System.Collections.Generic;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.TrackMania;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Scene;
using CSceneObjectLink = GBX.NET.Engines.Scene.CSceneObjectLink;

namespace GBX.NET.Interfaces.TrackMania;

/// <summary>
/// These members differ from the other three views only in the interface types they return and
/// accept. Each getter and setter behaves the same way in all four.
/// </summary>
public interface ITrackManiaControlCardTMSX
{
    public IControlLayoutTMSX Layout
    {
        // The explicit cast throws InvalidCastException if the stored layout does not implement
        // IControlLayoutTMSX. A null layout passes through the cast and comes back as null.
        get => (IControlLayoutTMSX)((CTrackManiaControlCard)this).Layout;
        // Null clears the layout. A non-null value that is not a CControlLayout fails the as-cast,
        // and ArgumentException is raised before the assignment, so the previous layout stays in
        // place.
        set => ((CTrackManiaControlCard)this).Layout = value is not null ? value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }
    public IControlStyleTMSX LegacyStyle
    {
        get => (IControlStyleTMSX)((CTrackManiaControlCard)this).LegacyStyle;
        set => ((CTrackManiaControlCard)this).LegacyStyle = value is not null ? value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }
    /// <summary>
    /// Only this member is declared nullable. The setters of Layout, LegacyStyle and Motion also
    /// pass null through to the card, because the annotation is not checked at runtime.
    /// </summary>
    public IMwCmdBlockMainTMSX? CreateScript
    {
        get => (IMwCmdBlockMainTMSX?)((CTrackManiaControlCard)this).CreateScript;
        set => ((CTrackManiaControlCard)this).CreateScript = value is not null ? value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }
    public IMotionTMSX Motion
    {
        get => (IMotionTMSX)((CTrackManiaControlCard)this).Motion;
        set => ((CTrackManiaControlCard)this).Motion = value is not null ? value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }
    public IReadOnlyList<ISceneObjectLinkTMSX>? ObjectLink
    {
        // When the card has links, each read builds a new ScopedNodeList around the card's
        // GetObjectLinkInterfaceReferences method instead of around the list itself, so two reads
        // return two distinct wrappers. When the card's list is null, the result is null rather
        // than an empty list.
        get => ((CTrackManiaControlCard)this).ObjectLink != null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(((CTrackManiaControlCard)this).GetObjectLinkInterfaceReferences, true, "ObjectLink") : null;
        // Null clears the card's links. Otherwise NodeInterfaceReferences.ToNodes turns the items
        // into CSceneObjectLink nodes, and a new list of the card's ObjectLink type is built from
        // them. That list replaces the old one instead of editing it.
        set => ((CTrackManiaControlCard)this).ObjectLink = value is not null ? new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>(value, false)) : null;
    }
}

/// <summary>
/// Same forwarding as the TMSX view, typed with the TMNESWC interfaces. Values written here are
/// read back by every other view of the same card.
/// </summary>
public interface ITrackManiaControlCardTMNESWC
{
    public IControlLayoutTMNESWC Layout
    {
        get => (IControlLayoutTMNESWC)((CTrackManiaControlCard)this).Layout;
        set => ((CTrackManiaControlCard)this).Layout = value is not null ? value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }
    public IControlStyleTMNESWC LegacyStyle
    {
        get => (IControlStyleTMNESWC)((CTrackManiaControlCard)this).LegacyStyle;
        set => ((CTrackManiaControlCard)this).LegacyStyle = value is not null ? value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }
    public IMwCmdBlockMainTMNESWC? CreateScript
    {
        get => (IMwCmdBlockMainTMNESWC?)((CTrackManiaControlCard)this).CreateScript;
        set => ((CTrackManiaControlCard)this).CreateScript = value is not null ? value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }
    public IMotionTMNESWC Motion
    {
        get => (IMotionTMNESWC)((CTrackManiaControlCard)this).Motion;
        set => ((CTrackManiaControlCard)this).Motion = value is not null ? value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }
    public IReadOnlyList<ISceneObjectLinkTMNESWC>? ObjectLink
    {
        get => ((CTrackManiaControlCard)this).ObjectLink != null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(((CTrackManiaControlCard)this).GetObjectLinkInterfaceReferences, true, "ObjectLink") : null;
        set => ((CTrackManiaControlCard)this).ObjectLink = value is not null ? new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>(value, false)) : null;
    }
}


/// <summary>
/// The TMPU view uses the same null handling and the same ArgumentException on non-node values as
/// the views above.
/// </summary>
public interface ITrackManiaControlCardTMPU
{
    public IControlLayoutTMPU Layout
    {
        get => (IControlLayoutTMPU)((CTrackManiaControlCard)this).Layout;
        set => ((CTrackManiaControlCard)this).Layout = value is not null ? value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }
    public IControlStyleTMPU LegacyStyle
    {
        get => (IControlStyleTMPU)((CTrackManiaControlCard)this).LegacyStyle;
        set => ((CTrackManiaControlCard)this).LegacyStyle = value is not null ? value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }
    public IMwCmdBlockMainTMPU? CreateScript
    {
        get => (IMwCmdBlockMainTMPU?)((CTrackManiaControlCard)this).CreateScript;
        set => ((CTrackManiaControlCard)this).CreateScript = value is not null ? value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }
    public IMotionTMPU Motion
    {
        get => (IMotionTMPU)((CTrackManiaControlCard)this).Motion;
        set => ((CTrackManiaControlCard)this).Motion = value is not null ? value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }
    public IReadOnlyList<ISceneObjectLinkTMPU>? ObjectLink
    {
        get => ((CTrackManiaControlCard)this).ObjectLink != null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(((CTrackManiaControlCard)this).GetObjectLinkInterfaceReferences, true, "ObjectLink") : null;
        set => ((CTrackManiaControlCard)this).ObjectLink = value is not null ? new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>(value, false)) : null;
    }
}


/// <summary>
/// The TM10 view is the last of the four that wrap the same CTrackManiaControlCard fields.
/// </summary>
public interface ITrackManiaControlCardTM10
{
    public IControlLayoutTM10 Layout
    {
        get => (IControlLayoutTM10)((CTrackManiaControlCard)this).Layout;
        set => ((CTrackManiaControlCard)this).Layout = value is not null ? value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }
    public IControlStyleTM10 LegacyStyle
    {
        get => (IControlStyleTM10)((CTrackManiaControlCard)this).LegacyStyle;
        set => ((CTrackManiaControlCard)this).LegacyStyle = value is not null ? value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }
    public IMwCmdBlockMainTM10? CreateScript
    {
        get => (IMwCmdBlockMainTM10?)((CTrackManiaControlCard)this).CreateScript;
        set => ((CTrackManiaControlCard)this).CreateScript = value is not null ? value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }
    public IMotionTM10 Motion
    {
        get => (IMotionTM10)((CTrackManiaControlCard)this).Motion;
        set => ((CTrackManiaControlCard)this).Motion = value is not null ? value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }
    /// <summary>
    /// Links set through this property are visible through each other version's ObjectLink, since
    /// all of them go to the one ObjectLink field on the card.
    /// </summary>
    public IReadOnlyList<ISceneObjectLinkTM10>? ObjectLink
    {
        get => ((CTrackManiaControlCard)this).ObjectLink != null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(((CTrackManiaControlCard)this).GetObjectLinkInterfaceReferences, true, "ObjectLink") : null;
        set => ((CTrackManiaControlCard)this).ObjectLink = value is not null ? new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>(value, false)) : null;
    }
}
