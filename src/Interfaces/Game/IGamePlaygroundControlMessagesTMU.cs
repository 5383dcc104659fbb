/*
 * Declares five nullable, settable members, each bound to a TMU-suffixed interface.
 */
using System.Collections.Generic;

namespace GBX.NET.Interfaces.Game;

public interface IGamePlaygroundControlMessagesTMU
{
    IReadOnlyList<Scene.ISceneObjectLinkTMU>? ObjectLink { get; set; }
    Control.IControlStyleTMU? LegacyStyle { get; set; }
    Control.IControlLayoutTMU? Layout { get; set; }
    Motion.IMotionTMU? Motion { get; set; }
    /// <summary>
    /// Unlike ObjectLink, CreateScript holds a single value rather than a list.
    /// </summary>
    MwFoundations.IMwCmdBlockMainTMU? CreateScript { get; set; }
}
