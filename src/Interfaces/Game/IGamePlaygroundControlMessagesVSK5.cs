/*
 * Declares five nullable, settable members, each bound to a VSK5-suffixed interface.
 */
using System.Collections.Generic;

namespace GBX.NET.Interfaces.Game;

public interface IGamePlaygroundControlMessagesVSK5
{
    IReadOnlyList<Scene.ISceneObjectLinkVSK5>? ObjectLink { get; set; }
    Control.IControlStyleVSK5? LegacyStyle { get; set; }
    Control.IControlLayoutVSK5? Layout { get; set; }
    /// <summary>
    /// Every member here may be null, so callers must check before use.
    /// </summary>
    Motion.IMotionVSK5? Motion { get; set; }
    MwFoundations.IMwCmdBlockMainVSK5? CreateScript { get; set; }
}
