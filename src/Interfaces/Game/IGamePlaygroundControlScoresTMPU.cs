/*
 * Views a CGamePlaygroundControlScores node through TMPU interface types. Each default member
 * casts this to that class and converts the create script, layout, style, motion and object links
 * between engine nodes and TMPU interfaces. Any implementer of a different class throws on access.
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

public interface IGamePlaygroundControlScoresTMPU
{
    IMwCmdBlockMainTMPU? CreateScript { get => (IMwCmdBlockMainTMPU?)((CGamePlaygroundControlScores)this).CreateScript; set => ((CGamePlaygroundControlScores)this).CreateScript = (CMwCmdBlockMain?)value; }
    IControlLayoutTMPU? Layout { get => (IControlLayoutTMPU?)((CGamePlaygroundControlScores)this).Layout; set => ((CGamePlaygroundControlScores)this).Layout = (CControlLayout?)value; }
    IControlStyleTMPU? LegacyStyle { get => (IControlStyleTMPU?)((CGamePlaygroundControlScores)this).LegacyStyle; set => ((CGamePlaygroundControlScores)this).LegacyStyle = (CControlStyle?)value; }
    /// <summary>
    /// Motion is non-nullable in this variant, while the TM10, TMNESWC and TMU interfaces declare
    /// it nullable.
    /// </summary>
    IMotionTMPU Motion { get => (IMotionTMPU)((CGamePlaygroundControlScores)this).Motion; set => ((CGamePlaygroundControlScores)this).Motion = (CMotion)value; }
    /// <summary>
    /// Reads return a fresh ScopedNodeList each time, or null without a list. Writes rebuild the
    /// node list from the given interfaces, and null clears it.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTMPU>? ObjectLink { get => ((CGamePlaygroundControlScores)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(((CGamePlaygroundControlScores)this).GetObjectLinkInterfaceReferences, original: true, propertyName: nameof(ObjectLink)) : null; set => ((CGamePlaygroundControlScores)this).ObjectLink = value is not null ? new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>(value, false)) : null; }
}
