/*
 * Each member first casts this to CControlEnum, which throws InvalidCastException for any other
 * implementer. Getters cast the node's value to the MP3 interface. Setters pass null through, but
 * throw ArgumentException for a value that implements the interface without being the matching
 * GBX.NET node class.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Scene;

namespace GBX.NET.Interfaces.Control;

// The bodies of the properties that IControlEnumMP3.cs declares: each reads and writes the CControlEnum node
// behind the view, as the other versions of this interface do.
public partial interface IControlEnumMP3
{
    new public partial IControlStyleMP3 LegacyStyle
    {
        get => (IControlStyleMP3?)((CControlEnum)this).LegacyStyle;
        set => ((CControlEnum)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    new public partial GBX.NET.Interfaces.Motion.IMotionMP3 Motion
    {
        get => (GBX.NET.Interfaces.Motion.IMotionMP3?)((CControlEnum)this).Motion;
        set => ((CControlEnum)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    new public partial global::System.Collections.Generic.IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkMP3>? ObjectLink
    {
        // Wraps the node's list in a new ScopedNodeList on each read, given the method that
        // returns the node's references; the result is null when the node has no list.
        get => ((CControlEnum)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkMP3>(((CControlEnum)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        // Replaces the node's list with a new NodeRefList built from the given items.
        set => ((CControlEnum)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkMP3>(value));
    }
}
