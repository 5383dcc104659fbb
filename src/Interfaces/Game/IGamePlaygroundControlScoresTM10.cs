/*
 * Maps a CGamePlaygroundControlScores node onto TM10 interface types. Each default member casts
 * this to that class and converts the create script, layout, style, motion and object links to and
 * from the TM10 interfaces. An explicit cast of an object that does not match throws, so
 * implementers must be that class.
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

public interface IGamePlaygroundControlScoresTM10
{
    IMwCmdBlockMainTM10? CreateScript { get => (IMwCmdBlockMainTM10?)((CGamePlaygroundControlScores)this).CreateScript; set => ((CGamePlaygroundControlScores)this).CreateScript = (CMwCmdBlockMain?)value; }
    IControlLayoutTM10? Layout { get => (IControlLayoutTM10?)((CGamePlaygroundControlScores)this).Layout; set => ((CGamePlaygroundControlScores)this).Layout = (CControlLayout?)value; }
    IControlStyleTM10? LegacyStyle { get => (IControlStyleTM10?)((CGamePlaygroundControlScores)this).LegacyStyle; set => ((CGamePlaygroundControlScores)this).LegacyStyle = (CControlStyle?)value; }
    IMotionTM10? Motion { get => (IMotionTM10?)((CGamePlaygroundControlScores)this).Motion; set => ((CGamePlaygroundControlScores)this).Motion = (CMotion?)value; }
    /// <summary>
    /// Each read yields a fresh ScopedNodeList over the interface references, or null when the list
    /// is absent. Writing converts the given interfaces back to nodes and replaces the whole list,
    /// and null clears it.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTM10>? ObjectLink { get => ((CGamePlaygroundControlScores)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(((CGamePlaygroundControlScores)this).GetObjectLinkInterfaceReferences, original: true, propertyName: nameof(ObjectLink)) : null; set => ((CGamePlaygroundControlScores)this).ObjectLink = value is not null ? new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>(value, false)) : null; }
}
