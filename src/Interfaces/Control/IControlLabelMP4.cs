/*
 * Gives MP4-typed access to a label's layout, style, motion and object links by casting this to
 * CControlLabel and forwarding each get and set to its properties. Getters cast the stored node to
 * the MP4 interface, so a stored node that lacks it throws InvalidCastException, while a null node
 * passes through as null.
 */
#pragma warning disable CS0108 // Member hides inherited member; missing new keyword

namespace GBX.NET.Interfaces.Control;

using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Exceptions;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;
using System.Collections.Generic;

public interface IControlLabelMP4
{
    IControlLayoutMP4 Layout
    {
        get => (IControlLayoutMP4)((CControlLabel)this).Layout;
        // Setting null clears the layout; any other object must be a CControlLayout, or
        // ArgumentException is thrown.
        set => ((CControlLabel)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
    }
    IControlStyleMP4 LegacyStyle
    {
        get => (IControlStyleMP4)((CControlLabel)this).LegacyStyle;
        set => ((CControlLabel)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
    }
    IMotionMP4 Motion
    {
        get => (IMotionMP4)((CControlLabel)this).Motion;
        set => ((CControlLabel)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<ISceneObjectLinkMP4>? ObjectLink
    {
        get => ((CControlLabel)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(((CControlLabel)this).GetObjectLinkInterfaceReferences, original: true, propertyName: nameof(ObjectLink));
        // Replaces the whole list with a new NodeRefList built from the given interface
        // references.
        set => ((CControlLabel)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(value));
    }
}
