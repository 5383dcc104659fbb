/*
 * Works like the form interfaces but targets CControlFrame. It exposes a frame's creation script,
 * layout, style, motion and object links as TM10 interface types. Each default member casts this
 * to CControlFrame, so implementers of other classes throw InvalidCastException.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

public interface IControlFrameTM10
{
    /// <summary>
    /// Null passes through. A non-null script is cast to IMwCmdBlockMainTM10 on read and to
    /// CMwCmdBlockMain on write.
    /// </summary>
    IMwCmdBlockMainTM10? CreateScript { get => (IMwCmdBlockMainTM10?)((CControlFrame)this).CreateScript; set => ((CControlFrame)this).CreateScript = (CMwCmdBlockMain?)value; }
    IControlLayoutTM10? Layout { get => (IControlLayoutTM10?)((CControlFrame)this).Layout; set => ((CControlFrame)this).Layout = (CControlLayout?)value; }
    IControlStyleTM10? LegacyStyle { get => (IControlStyleTM10?)((CControlFrame)this).LegacyStyle; set => ((CControlFrame)this).LegacyStyle = (CControlStyle?)value; }
    IMotionTM10? Motion { get => (IMotionTM10?)((CControlFrame)this).Motion; set => ((CControlFrame)this).Motion = (CMotion?)value; }
    /// <summary>
    /// Each read of a non-null list returns a new ScopedNodeList over the frame's
    /// GetObjectLinkInterfaceReferences. Each write converts the interfaces back to nodes, or
    /// stores null.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTM10>? ObjectLink { get => ((CControlFrame)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(((CControlFrame)this).GetObjectLinkInterfaceReferences, false, nameof(ObjectLink)) : null; set => ((CControlFrame)this).ObjectLink = value is not null ? new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>(value)) : null; }
}
