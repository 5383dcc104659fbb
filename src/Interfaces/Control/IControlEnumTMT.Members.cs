/*
 * Each member casts this to CControlEnum, so only that class can back these members and any other
 * implementer gets InvalidCastException. A setter stores null as is. A setter given an object that
 * implements the TMT interface but is not the matching node class, for example an IControlStyleTMT
 * that is not a CControlStyle, throws ArgumentException.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Scene;

namespace GBX.NET.Interfaces.Control;

// The bodies of the properties that IControlEnumTMT.cs declares: each reads and writes the CControlEnum node
// behind the view, as the other versions of this interface do.
public partial interface IControlEnumTMT
{
    new public partial IControlLayoutTMT Layout
    {
        // When the node has no layout the getter returns null, even though the declared type is
        // not nullable.
        get => (IControlLayoutTMT?)((CControlEnum)this).Layout;
        set => ((CControlEnum)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    new public partial IControlStyleTMT LegacyStyle
    {
        get => (IControlStyleTMT?)((CControlEnum)this).LegacyStyle;
        set => ((CControlEnum)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    new public partial GBX.NET.Interfaces.Motion.IMotionTMT Motion
    {
        get => (GBX.NET.Interfaces.Motion.IMotionTMT?)((CControlEnum)this).Motion;
        set => ((CControlEnum)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    new public partial global::System.Collections.Generic.IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMT>? ObjectLink
    {
        // Returns a fresh ScopedNodeList over the node's references on every read, or null when
        // the node has no list.
        get => ((CControlEnum)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMT>(((CControlEnum)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        // The node's list is replaced by a new NodeRefList made from the given items.
        set => ((CControlEnum)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMT>(value));
    }
}
