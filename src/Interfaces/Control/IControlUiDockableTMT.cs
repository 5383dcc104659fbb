/*
 * Presents a control node's layout, legacy style, motion and object links under TMT-typed
 * interfaces. Getters cast the stored engine node to the TMT interface. Setters convert back by
 * requiring the concrete engine class and throw ArgumentException for any other implementation.
 * Every accessor casts this to CControlUiDockable first.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;
using System;
using System.Collections.Generic;

namespace GBX.NET.Interfaces.Control;

/// <summary>
/// CControlUiDockable members as seen by TMT.
/// </summary>
public interface IControlUiDockableTMT
{
    /// <summary>
    /// Control: CControlLayout
    /// </summary>
    IControlLayoutTMT? Layout
    {
        get => (IControlLayoutTMT?)((CControlUiDockable)this).Layout;
        set
        {
            var self = (CControlUiDockable)this;
            self.Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
        }
    }

    /// <summary>
    /// Control: CControlStyle
    /// </summary>
    IControlStyleTMT? LegacyStyle
    {
        get => (IControlStyleTMT?)((CControlUiDockable)this).LegacyStyle;
        set
        {
            var self = (CControlUiDockable)this;
            self.LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
        }
    }

    /// <summary>
    /// Motion: CMotion
    /// </summary>
    IMotionTMT? Motion
    {
        // Null reads as null. A stored motion node that does not implement IMotionTMT throws
        // InvalidCastException.
        get => (IMotionTMT?)((CControlUiDockable)this).Motion;
        set
        {
            var self = (CControlUiDockable)this;
            self.Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
        }
    }
    /// <summary>
    /// ObjectLink
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTMT>? ObjectLink
    {
        // Only null is checked here, so a null list on the node gives null, while an empty list
        // still yields a wrapper.
        get => ((CControlUiDockable)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(((CControlUiDockable)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink") : null;
        // Each interface value is mapped back to a node by NodeInterfaceReferences.ToNodes before
        // the new NodeRefList replaces the old list. Null clears it.
        set => ((CControlUiDockable)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(value, original: false));
    }
}
