/*
 * Exposes a label node's style, motion and object links as MP3-typed interfaces. Every accessor
 * casts the implementing instance to CControlLabel, so any other implementing type throws
 * InvalidCastException.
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

public interface IControlLabelMP3
{
    IControlStyleMP3 LegacyStyle
    {
        get => (IControlStyleMP3)((CControlLabel)this).LegacyStyle;
        // Null clears the style. A non-null value that is not a CControlStyle throws
        // ArgumentException instead of being stored.
        set => ((CControlLabel)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
    }
    IMotionMP3 Motion
    {
        get => (IMotionMP3)((CControlLabel)this).Motion;
        set => ((CControlLabel)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<ISceneObjectLinkMP3>? ObjectLink
    {
        // Each get wraps the node's current list in a new ScopedNodeList. A null list stays null
        // rather than becoming empty.
        get => ((CControlLabel)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(((CControlLabel)this).GetObjectLinkInterfaceReferences, original: true, propertyName: nameof(ObjectLink));
        set => ((CControlLabel)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(value));
    }
}
