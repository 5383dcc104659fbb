/*
 * Provides TMU interface views of a CGamePlaygroundControlScores node. Each default member casts
 * this to that class and converts the create script, layout, style, motion and object links to and
 * from TMU interfaces. These members therefore work only when the implementer is that class.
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

public interface IGamePlaygroundControlScoresTMU
{
    IMwCmdBlockMainTMU? CreateScript { get => (IMwCmdBlockMainTMU?)((CGamePlaygroundControlScores)this).CreateScript; set => ((CGamePlaygroundControlScores)this).CreateScript = (CMwCmdBlockMain?)value; }
    IControlLayoutTMU? Layout { get => (IControlLayoutTMU?)((CGamePlaygroundControlScores)this).Layout; set => ((CGamePlaygroundControlScores)this).Layout = (CControlLayout?)value; }
    IControlStyleTMU? LegacyStyle { get => (IControlStyleTMU?)((CGamePlaygroundControlScores)this).LegacyStyle; set => ((CGamePlaygroundControlScores)this).LegacyStyle = (CControlStyle?)value; }
    /// <summary>
    /// Motion is nullable here, so a missing motion passes through as null in both directions.
    /// </summary>
    IMotionTMU? Motion { get => (IMotionTMU?)((CGamePlaygroundControlScores)this).Motion; set => ((CGamePlaygroundControlScores)this).Motion = (CMotion?)value; }
    /// <summary>
    /// A read wraps the references in a new ScopedNodeList, or gives null without a list. A write
    /// replaces the whole list with nodes converted from the interfaces, and null clears it.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTMU>? ObjectLink { get => ((CGamePlaygroundControlScores)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(((CGamePlaygroundControlScores)this).GetObjectLinkInterfaceReferences, original: true, propertyName: nameof(ObjectLink)) : null; set => ((CGamePlaygroundControlScores)this).ObjectLink = value is not null ? new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>(value, false)) : null; }
}
