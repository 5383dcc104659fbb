/*
 * Exposes a CGamePlaygroundControlScores node as TMSX interface types. Every default member casts
 * this to that class, then converts the create script, layout, style, motion and object links
 * between engine nodes and TMSX interfaces. Another implementing class causes a cast exception.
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

public interface IGamePlaygroundControlScoresTMSX
{
    IMwCmdBlockMainTMSX? CreateScript { get => (IMwCmdBlockMainTMSX?)((CGamePlaygroundControlScores)this).CreateScript; set => ((CGamePlaygroundControlScores)this).CreateScript = (CMwCmdBlockMain?)value; }
    IControlLayoutTMSX? Layout { get => (IControlLayoutTMSX?)((CGamePlaygroundControlScores)this).Layout; set => ((CGamePlaygroundControlScores)this).Layout = (CControlLayout?)value; }
    IControlStyleTMSX? LegacyStyle { get => (IControlStyleTMSX?)((CGamePlaygroundControlScores)this).LegacyStyle; set => ((CGamePlaygroundControlScores)this).LegacyStyle = (CControlStyle?)value; }
    /// <summary>
    /// Like the TMPU variant, Motion here is non-nullable, unlike CreateScript, Layout and
    /// LegacyStyle.
    /// </summary>
    IMotionTMSX Motion { get => (IMotionTMSX)((CGamePlaygroundControlScores)this).Motion; set => ((CGamePlaygroundControlScores)this).Motion = (CMotion)value; }
    /// <summary>
    /// Each read creates a new ScopedNodeList, or returns null when no list is stored. A non-null
    /// write converts the interfaces to nodes and replaces the list.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTMSX>? ObjectLink { get => ((CGamePlaygroundControlScores)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(((CGamePlaygroundControlScores)this).GetObjectLinkInterfaceReferences, original: true, propertyName: nameof(ObjectLink)) : null; set => ((CGamePlaygroundControlScores)this).ObjectLink = value is not null ? new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>(value, false)) : null; }
}
