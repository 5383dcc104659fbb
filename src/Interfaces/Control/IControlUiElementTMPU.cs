/*
 * Maps the script, layout, legacy style, motion and object-link members of a UI element node onto
 * TMPU-typed interfaces. Getters cast the node stored on CControlUiElement to its TMPU interface.
 * Setters unwrap the given interface to the engine class before storing it, and null passes
 * through both ways. Because every accessor casts this to CControlUiElement, only that class or a
 * subclass can use these default implementations.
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
/// CControlUiElement members as seen by TMPU.
/// </summary>
public interface IControlUiElementTMPU
{
    /// <summary>
    /// MwFoundations: CMwCmdBlockMain
    /// </summary>
    IMwCmdBlockMainTMPU? CreateScript
    {
        get => (IMwCmdBlockMainTMPU?)((CControlUiElement)this).CreateScript;
        set
        {
            var self = (CControlUiElement)this;
            self.CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
        }
    }

    /// <summary>
    /// Control: CControlLayout
    /// </summary>
    IControlLayoutTMPU? Layout
    {
        // With no layout set, this returns null. A CControlLayout that does not implement
        // IControlLayoutTMPU throws InvalidCastException.
        get => (IControlLayoutTMPU?)((CControlUiElement)this).Layout;
        set
        {
            var self = (CControlUiElement)this;
            self.Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
        }
    }

    /// <summary>
    /// Control: CControlStyle
    /// </summary>
    IControlStyleTMPU? LegacyStyle
    {
        get => (IControlStyleTMPU?)((CControlUiElement)this).LegacyStyle;
        set
        {
            var self = (CControlUiElement)this;
            // Another type implementing IControlStyleTMPU is rejected with ArgumentException,
            // because only a CControlStyle can be stored.
            self.LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
        }
    }

    /// <summary>
    /// Motion: CMotion
    /// </summary>
    IMotionTMPU? Motion
    {
        get => (IMotionTMPU?)((CControlUiElement)this).Motion;
        set
        {
            var self = (CControlUiElement)this;
            self.Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
        }
    }
    /// <summary>
    /// ObjectLink
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTMPU>? ObjectLink
    {
        // The wrapper is rebuilt on each read, so two reads of ObjectLink return different list
        // objects over the same element.
        get => ((CControlUiElement)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(((CControlUiElement)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink") : null;
        set => ((CControlUiElement)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>(value, original: false));
    }
}
