/*
 * Maps a CControlForm onto TMF interface types, including its creation script. Each default member
 * casts this to CControlForm and converts between engine classes and interfaces with explicit
 * casts. A value of the wrong concrete type therefore fails with InvalidCastException rather than
 * being ignored.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

public interface IControlFormTMF
{
    /// <summary>
    /// Setting null clears CreateScript. Setting a non-null value requires an object that is a
    /// CMwCmdBlockMain.
    /// </summary>
    IMwCmdBlockMainTMF? CreateScript { get => (IMwCmdBlockMainTMF?)((CControlForm)this).CreateScript; set => ((CControlForm)this).CreateScript = (CMwCmdBlockMain?)value; }
    IControlLayoutTMF? Layout { get => (IControlLayoutTMF?)((CControlForm)this).Layout; set => ((CControlForm)this).Layout = (CControlLayout?)value; }
    IControlStyleTMF? LegacyStyle { get => (IControlStyleTMF?)((CControlForm)this).LegacyStyle; set => ((CControlForm)this).LegacyStyle = (CControlStyle?)value; }
    IMotionTMF? Motion { get => (IMotionTMF?)((CControlForm)this).Motion; set => ((CControlForm)this).Motion = (CMotion?)value; }
    /// <summary>
    /// Reads return null when the form has no links. Otherwise each read returns a fresh wrapper
    /// over GetObjectLinkInterfaceReferences, and writes convert the given interfaces back into
    /// nodes.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTMF>? ObjectLink { get => ((CControlForm)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(((CControlForm)this).GetObjectLinkInterfaceReferences, false, nameof(ObjectLink)) : null; set => ((CControlForm)this).ObjectLink = value is not null ? new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(value)) : null; }
}
