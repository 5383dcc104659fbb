/*
 * Gives a CControlForm a view through IControlStyleMP3, IMotionMP3 and ISceneObjectLinkMP3 types.
 * Each default member casts this to CControlForm and forwards to its property of the same name, so
 * only a CControlForm can use them.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

public interface IControlFormMP3
{
    IControlStyleMP3? LegacyStyle { get => (IControlStyleMP3?)((CControlForm)this).LegacyStyle; set => ((CControlForm)this).LegacyStyle = (CControlStyle?)value; }
    IMotionMP3? Motion { get => (IMotionMP3?)((CControlForm)this).Motion; set => ((CControlForm)this).Motion = (CMotion?)value; }
    /// <summary>
    /// A null list reads and writes as null. A non-null list is wrapped on each read, and on write
    /// it is converted back to CSceneObjectLink nodes.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkMP3>? ObjectLink { get => ((CControlForm)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(((CControlForm)this).GetObjectLinkInterfaceReferences, false, nameof(ObjectLink)) : null; set => ((CControlForm)this).ObjectLink = value is not null ? new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(value)) : null; }
}
