/*
 * Exposes a control node's legacy style, motion and object links through MP3-typed interfaces.
 * Each getter casts the stored engine node to its MP3 interface, and each setter turns an
 * interface value back into the concrete engine class before storing it. Every accessor first
 * casts this to CControlUiDockable, so the interface works only on that class or a type derived
 * from it.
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
/// CControlUiDockable members as seen by MP3.
/// </summary>
public interface IControlUiDockableMP3
{
    /// <summary>
    /// Control: CControlStyle
    /// </summary>
    IControlStyleMP3? LegacyStyle
    {
        get => (IControlStyleMP3?)((CControlUiDockable)this).LegacyStyle;
        set
        {
            var self = (CControlUiDockable)this;
            // Null clears the reference. A non-null value that is not a CControlStyle instance
            // throws ArgumentException and leaves the property unchanged.
            self.LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
        }
    }

    /// <summary>
    /// Motion: CMotion
    /// </summary>
    IMotionMP3? Motion
    {
        get => (IMotionMP3?)((CControlUiDockable)this).Motion;
        set
        {
            var self = (CControlUiDockable)this;
            self.Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
        }
    }
    /// <summary>
    /// ObjectLink
    /// </summary>
    IReadOnlyList<ISceneObjectLinkMP3>? ObjectLink
    {
        // Returns null only when the node's own list is null. Otherwise each read builds a new
        // ScopedNodeList over GetObjectLinkInterfaceReferences, so two reads give distinct list
        // objects.
        get => ((CControlUiDockable)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(((CControlUiDockable)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink") : null;
        set => ((CControlUiDockable)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(value, original: false));
    }
}
