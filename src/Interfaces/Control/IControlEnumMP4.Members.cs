/*
 * Every member reaches the node through a cast of this to CControlEnum, so it throws
 * InvalidCastException on any other implementer. Setting a member to null clears the node's value.
 * Setting it to an object that implements the MP4 interface but is not the matching node class,
 * such as an IControlLayoutMP4 that is not a CControlLayout, throws ArgumentException.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Scene;

namespace GBX.NET.Interfaces.Control;

// The bodies of the properties that IControlEnumMP4.cs declares: each reads and writes the CControlEnum node
// behind the view, as the other versions of this interface do.
public partial interface IControlEnumMP4
{
    new public partial IControlLayoutMP4 Layout
    {
        // A node without a layout yields null here, although the declared type is not nullable.
        get => (IControlLayoutMP4?)((CControlEnum)this).Layout;
        set => ((CControlEnum)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    new public partial IControlStyleMP4 LegacyStyle
    {
        get => (IControlStyleMP4?)((CControlEnum)this).LegacyStyle;
        set => ((CControlEnum)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    new public partial GBX.NET.Interfaces.Motion.IMotionMP4 Motion
    {
        get => (GBX.NET.Interfaces.Motion.IMotionMP4?)((CControlEnum)this).Motion;
        set => ((CControlEnum)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    new public partial global::System.Collections.Generic.IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkMP4>? ObjectLink
    {
        // Each read builds a new ScopedNodeList over the node's reference method, so no copy is
        // taken; the result is null when the node holds no list.
        get => ((CControlEnum)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkMP4>(((CControlEnum)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        // A new NodeRefList is built from the given items and replaces the node's list.
        set => ((CControlEnum)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkMP4>(value));
    }
}
