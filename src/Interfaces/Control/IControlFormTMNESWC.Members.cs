/*
 * Maps the TMNESWC view of a form onto its CControlForm node, so every value is read from and
 * written to that node. Each getter casts the instance to CControlForm, which throws
 * InvalidCastException for any other implementer. It then casts the stored node to the TMNESWC
 * interface, and null passes through unchanged. Each setter accepts null or an object that already
 * is the concrete engine class, and anything else throws ArgumentException.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Scene;

namespace GBX.NET.Interfaces.Control;

// The bodies of the properties that IControlFormTMNESWC.cs declares: each reads and writes the CControlForm node
// behind the view, as the other versions of this interface do.
public partial interface IControlFormTMNESWC
{
    new public partial GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMNESWC CreateScript
    {
        get => (GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMNESWC?)((CControlForm)this).CreateScript;
        // The as-cast gives null for a value that is not a CMwCmdBlockMain, so the throw fires
        // only then and never for a real null.
        set => ((CControlForm)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    new public partial IControlLayoutTMNESWC? Layout
    {
        get => (IControlLayoutTMNESWC?)((CControlForm)this).Layout;
        set => ((CControlForm)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    new public partial IControlStyleTMNESWC LegacyStyle
    {
        get => (IControlStyleTMNESWC?)((CControlForm)this).LegacyStyle;
        set => ((CControlForm)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    new public partial GBX.NET.Interfaces.Motion.IMotionTMNESWC Motion
    {
        get => (GBX.NET.Interfaces.Motion.IMotionTMNESWC?)((CControlForm)this).Motion;
        set => ((CControlForm)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    new public partial global::System.Collections.Generic.IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMNESWC>? ObjectLink
    {
        // A null node list reads as null; otherwise each read builds a fresh ScopedNodeList over
        // the node's GetObjectLinkInterfaceReferences.
        get => ((CControlForm)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMNESWC>(((CControlForm)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        // The items are converted back to CSceneObjectLink nodes, and the node receives a new
        // NodeRefList rather than the passed list itself.
        set => ((CControlForm)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMNESWC>(value));
    }
}
