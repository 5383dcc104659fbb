/*
 * Lets callers reach a CControlForm's creation script, layout, style, motion and object links
 * through VSK5 interfaces. Each member casts this to CControlForm first. Property values are then
 * cast explicitly, so a mismatched type throws InvalidCastException.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

public interface IControlFormVSK5
{
    /// <summary>
    /// Reading yields null when no script is set. Assigning requires either null or a
    /// CMwCmdBlockMain instance.
    /// </summary>
    IMwCmdBlockMainVSK5? CreateScript { get => (IMwCmdBlockMainVSK5?)((CControlForm)this).CreateScript; set => ((CControlForm)this).CreateScript = (CMwCmdBlockMain?)value; }
    IControlLayoutVSK5? Layout { get => (IControlLayoutVSK5?)((CControlForm)this).Layout; set => ((CControlForm)this).Layout = (CControlLayout?)value; }
    IControlStyleVSK5? LegacyStyle { get => (IControlStyleVSK5?)((CControlForm)this).LegacyStyle; set => ((CControlForm)this).LegacyStyle = (CControlStyle?)value; }
    IMotionVSK5? Motion { get => (IMotionVSK5?)((CControlForm)this).Motion; set => ((CControlForm)this).Motion = (CMotion?)value; }
    /// <summary>
    /// Reading returns null if the form holds no list. Otherwise it returns a ScopedNodeList built
    /// from GetObjectLinkInterfaceReferences. Writing converts the interfaces to CSceneObjectLink
    /// nodes and stores a new collection.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkVSK5>? ObjectLink { get => ((CControlForm)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(((CControlForm)this).GetObjectLinkInterfaceReferences, false, nameof(ObjectLink)) : null; set => ((CControlForm)this).ObjectLink = value is not null ? new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>(value)) : null; }
}
