/*
 * Presents a CGamePlaygroundControlScores node through TMNESWC interface types. Every default
 * member casts this to that class, then converts the create script, layout, style, motion or
 * object links between engine nodes and TMNESWC interfaces. A cast error is thrown if the
 * implementer is another class.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Game;

public interface IGamePlaygroundControlScoresTMNESWC
{
    IMwCmdBlockMainTMNESWC? CreateScript { get => (IMwCmdBlockMainTMNESWC?)((CGamePlaygroundControlScores)this).CreateScript; set => ((CGamePlaygroundControlScores)this).CreateScript = (CMwCmdBlockMain?)value; }
    IControlLayoutTMNESWC? Layout { get => (IControlLayoutTMNESWC?)((CGamePlaygroundControlScores)this).Layout; set => ((CGamePlaygroundControlScores)this).Layout = (CControlLayout?)value; }
    IControlStyleTMNESWC? LegacyStyle { get => (IControlStyleTMNESWC?)((CGamePlaygroundControlScores)this).LegacyStyle; set => ((CGamePlaygroundControlScores)this).LegacyStyle = (CControlStyle?)value; }
    IMotionTMNESWC? Motion { get => (IMotionTMNESWC?)((CGamePlaygroundControlScores)this).Motion; set => ((CGamePlaygroundControlScores)this).Motion = (CMotion?)value; }
    /// <summary>
    /// A new ScopedNodeList is built on every read rather than kept, and null comes back when no
    /// list exists. A non-null assignment turns the interfaces back into nodes and replaces the
    /// list; null removes it.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTMNESWC>? ObjectLink { get => ((CGamePlaygroundControlScores)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(((CGamePlaygroundControlScores)this).GetObjectLinkInterfaceReferences, original: true, propertyName: nameof(ObjectLink)) : null; set => ((CGamePlaygroundControlScores)this).ObjectLink = value is not null ? new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>(value, false)) : null; }
}
