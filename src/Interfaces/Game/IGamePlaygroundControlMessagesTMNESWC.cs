/*
 * Declares five nullable, settable members, each bound to a TMNESWC-suffixed interface.
 */
using System.Collections.Generic;

namespace GBX.NET.Interfaces.Game;

public interface IGamePlaygroundControlMessagesTMNESWC
{
    /// <summary>
    /// Exposed as IReadOnlyList, so holders of this interface cannot add or remove items through
    /// it; they can only replace the whole list.
    /// </summary>
    IReadOnlyList<Scene.ISceneObjectLinkTMNESWC>? ObjectLink { get; set; }
    Control.IControlStyleTMNESWC? LegacyStyle { get; set; }
    Control.IControlLayoutTMNESWC? Layout { get; set; }
    Motion.IMotionTMNESWC? Motion { get; set; }
    MwFoundations.IMwCmdBlockMainTMNESWC? CreateScript { get; set; }
}
