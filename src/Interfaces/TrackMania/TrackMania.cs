/*
 * Defines game-version views over two node classes, CTrackManiaControlCheckPointList and
 * CTrackManiaControlMatchSettingsCard, using default interface members that cast this to the
 * concrete node and forward to its properties. Getters cast the stored node to the version's
 * interface type. Setters store null as null, store a value that is the matching GBX.NET node
 * class, and throw ArgumentException for any other object. ObjectLink, where a view has it, is
 * read as a newly built ScopedNodeList and written by converting the given list back to nodes. The
 * interfaces hold no state of their own, so every view of one node reads and writes the same
 * fields.
 */
using System;
using System.Collections.Generic;

using GBX.NET.Engines.Control;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Engines.TrackMania;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;
using GBX.NET.Interfaces.TrackMania;

#pragma warning disable CS1591

namespace GBX.NET.Interfaces.TrackMania;

/// <summary>
/// TMF view of a checkpoint-list node. Each accessor casts this to
/// CTrackManiaControlCheckPointList, so the cast throws InvalidCastException if any other type
/// implements this interface.
/// </summary>
public interface ITrackManiaControlCheckPointListTMF
{
    IMwCmdBlockMainTMF CreateScript
    {
        // A null CreateScript casts to null. A stored node that does not implement
        // IMwCmdBlockMainTMF throws InvalidCastException on read, not when it was assigned.
        get => (IMwCmdBlockMainTMF)((CTrackManiaControlCheckPointList)this).CreateScript;
        // Because ?? binds tighter than the conditional operator, null clears the field, a
        // CMwCmdBlockMain is stored, and any other IMwCmdBlockMainTMF implementation throws
        // ArgumentException naming value.
        set => ((CTrackManiaControlCheckPointList)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlLayoutTMF Layout
    {
        get => (IControlLayoutTMF)((CTrackManiaControlCheckPointList)this).Layout;
        // The same rule as CreateScript: only a CControlLayout instance or null can be stored
        // through this view.
        set => ((CTrackManiaControlCheckPointList)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTMF LegacyStyle
    {
        get => (IControlStyleTMF)((CTrackManiaControlCheckPointList)this).LegacyStyle;
        set => ((CTrackManiaControlCheckPointList)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionTMF Motion
    {
        get => (IMotionTMF)((CTrackManiaControlCheckPointList)this).Motion;
        // Motion follows the same rule. Storing a CMotion here also changes what the MP3, TMT, MP4
        // and TM2020 views read for the same node.
        set => ((CTrackManiaControlCheckPointList)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    new IReadOnlyList<ISceneObjectLinkTMF>? ObjectLink
    {
        // Returns null when the node has no list. Otherwise each read builds a new ScopedNodeList
        // and passes it the GetObjectLinkInterfaceReferences method group, true and the property
        // name, so two reads give two separate wrapper objects.
        get => ((CTrackManiaControlCheckPointList)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(((CTrackManiaControlCheckPointList)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
        // Converts the ISceneObjectLinkTMF items back to CSceneObjectLink through
        // NodeInterfaceReferences.ToNodes with false. The target-typed new then builds the
        // collection type that ObjectLink declares from that result. Assigning null clears the
        // list.
        set => ((CTrackManiaControlCheckPointList)this).ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(value, false));
    }
}

/// <summary>
/// MP3 view of the same checkpoint-list node. It declares LegacyStyle, Motion and ObjectLink but
/// not CreateScript or Layout.
/// </summary>
public interface ITrackManiaControlCheckPointListMP3
{
    IControlStyleMP3 LegacyStyle
    {
        // One CControlStyle can be read through several views, but each getter throws
        // InvalidCastException unless the node implements that view's own interface, here
        // IControlStyleMP3.
        get => (IControlStyleMP3)((CTrackManiaControlCheckPointList)this).LegacyStyle;
        set => ((CTrackManiaControlCheckPointList)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionMP3 Motion
    {
        get => (IMotionMP3)((CTrackManiaControlCheckPointList)this).Motion;
        set => ((CTrackManiaControlCheckPointList)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    new IReadOnlyList<ISceneObjectLinkMP3>? ObjectLink
    {
        // Built the same way as the TMF ObjectLink, but typed to ISceneObjectLinkMP3, so one
        // stored list can be read under either element type.
        get => ((CTrackManiaControlCheckPointList)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(((CTrackManiaControlCheckPointList)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
        set => ((CTrackManiaControlCheckPointList)this).ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(value, false));
    }
}

/// <summary>
/// TMT view of the checkpoint-list node. It declares Layout, LegacyStyle, Motion and ObjectLink,
/// without CreateScript.
/// </summary>
public interface ITrackManiaControlCheckPointListTMT
{
    IControlLayoutTMT Layout
    {
        get => (IControlLayoutTMT)((CTrackManiaControlCheckPointList)this).Layout;
        // All views read the single Layout field on CTrackManiaControlCheckPointList, so an
        // assignment here replaces the Layout that every other view of the node sees.
        set => ((CTrackManiaControlCheckPointList)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTMT LegacyStyle
    {
        get => (IControlStyleTMT)((CTrackManiaControlCheckPointList)this).LegacyStyle;
        set => ((CTrackManiaControlCheckPointList)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionTMT Motion
    {
        get => (IMotionTMT)((CTrackManiaControlCheckPointList)this).Motion;
        set => ((CTrackManiaControlCheckPointList)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    new IReadOnlyList<ISceneObjectLinkTMT>? ObjectLink
    {
        // Null stays null. A present list yields a new ScopedNodeList over ISceneObjectLinkTMT on
        // each read.
        get => ((CTrackManiaControlCheckPointList)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(((CTrackManiaControlCheckPointList)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
        set => ((CTrackManiaControlCheckPointList)this).ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(value, false));
    }
}

/// <summary>
/// MP4 view with the same four members as the TMT view, typed to the MP4 interfaces.
/// </summary>
public interface ITrackManiaControlCheckPointListMP4
{
    IControlLayoutMP4 Layout
    {
        get => (IControlLayoutMP4)((CTrackManiaControlCheckPointList)this).Layout;
        // For example, assigning null clears Layout, assigning a CControlLayout stores it, and
        // assigning another IControlLayoutMP4 implementation throws ArgumentException.
        set => ((CTrackManiaControlCheckPointList)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleMP4 LegacyStyle
    {
        get => (IControlStyleMP4)((CTrackManiaControlCheckPointList)this).LegacyStyle;
        set => ((CTrackManiaControlCheckPointList)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionMP4 Motion
    {
        get => (IMotionMP4)((CTrackManiaControlCheckPointList)this).Motion;
        set => ((CTrackManiaControlCheckPointList)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    new IReadOnlyList<ISceneObjectLinkMP4>? ObjectLink
    {
        get => ((CTrackManiaControlCheckPointList)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(((CTrackManiaControlCheckPointList)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
        // The list given here is converted to nodes at assignment, so the node keeps the ToNodes
        // result rather than the caller's list object.
        set => ((CTrackManiaControlCheckPointList)this).ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(value, false));
    }
}

/// <summary>
/// TM2020 view. It declares only Layout, LegacyStyle and Motion, so CreateScript and ObjectLink are
/// not reachable through this interface.
/// </summary>
public interface ITrackManiaControlCheckPointListTM2020
{
    IControlLayoutTM2020 Layout
    {
        get => (IControlLayoutTM2020)((CTrackManiaControlCheckPointList)this).Layout;
        set => ((CTrackManiaControlCheckPointList)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTM2020 LegacyStyle
    {
        get => (IControlStyleTM2020)((CTrackManiaControlCheckPointList)this).LegacyStyle;
        set => ((CTrackManiaControlCheckPointList)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionTM2020 Motion
    {
        get => (IMotionTM2020)((CTrackManiaControlCheckPointList)this).Motion;
        // Same null and type rules as the other Motion setters, accepting IMotionTM2020.
        set => ((CTrackManiaControlCheckPointList)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

/// <summary>
/// TM10 view over CTrackManiaControlMatchSettingsCard instead of the checkpoint list. Its five
/// members use the same cast and ArgumentException rules as the TMF checkpoint-list view.
/// </summary>
public interface ITrackManiaControlMatchSettingsCardTM10
{
    IMwCmdBlockMainTM10 CreateScript
    {
        get => (IMwCmdBlockMainTM10)((CTrackManiaControlMatchSettingsCard)this).CreateScript;
        // Null stores null, a CMwCmdBlockMain is stored, and any other IMwCmdBlockMainTM10
        // implementation throws ArgumentException with parameter name value.
        set => ((CTrackManiaControlMatchSettingsCard)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlLayoutTM10 Layout
    {
        get => (IControlLayoutTM10)((CTrackManiaControlMatchSettingsCard)this).Layout;
        set => ((CTrackManiaControlMatchSettingsCard)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTM10 LegacyStyle
    {
        get => (IControlStyleTM10)((CTrackManiaControlMatchSettingsCard)this).LegacyStyle;
        set => ((CTrackManiaControlMatchSettingsCard)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionTM10 Motion
    {
        get => (IMotionTM10)((CTrackManiaControlMatchSettingsCard)this).Motion;
        set => ((CTrackManiaControlMatchSettingsCard)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    new IReadOnlyList<ISceneObjectLinkTM10>? ObjectLink
    {
        // The null check reads the match-settings card's ObjectLink, and the wrapper pulls from
        // that card's GetObjectLinkInterfaceReferences.
        get => ((CTrackManiaControlMatchSettingsCard)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(((CTrackManiaControlMatchSettingsCard)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
        set => ((CTrackManiaControlMatchSettingsCard)this).ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>(value, false));
    }
}


/// <summary>
/// TMPU view of the match-settings card, with the same five members as the TM10 view.
/// </summary>
public interface ITrackManiaControlMatchSettingsCardTMPU
{
    IMwCmdBlockMainTMPU CreateScript
    {
        get => (IMwCmdBlockMainTMPU)((CTrackManiaControlMatchSettingsCard)this).CreateScript;
        set => ((CTrackManiaControlMatchSettingsCard)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlLayoutTMPU Layout
    {
        get => (IControlLayoutTMPU)((CTrackManiaControlMatchSettingsCard)this).Layout;
        set => ((CTrackManiaControlMatchSettingsCard)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTMPU LegacyStyle
    {
        get => (IControlStyleTMPU)((CTrackManiaControlMatchSettingsCard)this).LegacyStyle;
        set => ((CTrackManiaControlMatchSettingsCard)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionTMPU Motion
    {
        get => (IMotionTMPU)((CTrackManiaControlMatchSettingsCard)this).Motion;
        // Motion assignments here change the same CMotion field that the TM10 view reads.
        set => ((CTrackManiaControlMatchSettingsCard)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    new IReadOnlyList<ISceneObjectLinkTMPU>? ObjectLink
    {
        get => ((CTrackManiaControlMatchSettingsCard)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(((CTrackManiaControlMatchSettingsCard)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
        // Converts the ISceneObjectLinkTMPU items back to nodes with ToNodes(false) and builds a
        // new collection from them. Null clears the list.
        set => ((CTrackManiaControlMatchSettingsCard)this).ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>(value, false));
    }
}
