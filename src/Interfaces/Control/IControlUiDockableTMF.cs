/*
 * Adapts a control node's script, layout, legacy style, motion and object-link members to
 * TMF-typed interfaces. Reads cast the node held in the CControlUiDockable property to the
 * matching TMF interface. Writes take an interface value, check that it is the concrete engine
 * node, and store that instance. Null passes through in both directions and clears the member on
 * write. Every accessor casts this to CControlUiDockable.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;
using System;
using System.Collections.Generic;

namespace GBX.NET.Interfaces.Control;

/// <summary>
/// CControlUiDockable members as seen by TMF.
/// </summary>
public interface IControlUiDockableTMF
{
    /// <summary>
    /// MwFoundations: CMwCmdBlockMain
    /// </summary>
    IMwCmdBlockMainTMF? CreateScript
    {
        // Returns null when no script node is set. A set node that lacks the TMF interface fails
        // the cast with InvalidCastException.
        get => (IMwCmdBlockMainTMF?)((CControlUiDockable)this).CreateScript;
        set
        {
            var self = (CControlUiDockable)this;
            // The ?? throw binds inside the conditional's false branch. Null therefore skips the
            // type check, while an object of any other type raises ArgumentException.
            self.CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
        }
    }

    /// <summary>
    /// Control: CControlLayout
    /// </summary>
    IControlLayoutTMF? Layout
    {
        get => (IControlLayoutTMF?)((CControlUiDockable)this).Layout;
        set
        {
            var self = (CControlUiDockable)this;
            self.Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
        }
    }

    /// <summary>
    /// Control: CControlStyle
    /// </summary>
    IControlStyleTMF? LegacyStyle
    {
        get => (IControlStyleTMF?)((CControlUiDockable)this).LegacyStyle;
        set
        {
            var self = (CControlUiDockable)this;
            self.LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
        }
    }

    /// <summary>
    /// Motion: CMotion
    /// </summary>
    IMotionTMF? Motion
    {
        get => (IMotionTMF?)((CControlUiDockable)this).Motion;
        set
        {
            var self = (CControlUiDockable)this;
            self.Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
        }
    }
    /// <summary>
    /// ObjectLink
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTMF>? ObjectLink
    {
        // The null check reads the node's own list. A non-null list yields a new ScopedNodeList
        // built over GetObjectLinkInterfaceReferences on every access.
        get => ((CControlUiDockable)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(((CControlUiDockable)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink") : null;
        set => ((CControlUiDockable)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(value, original: false));
    }
}
