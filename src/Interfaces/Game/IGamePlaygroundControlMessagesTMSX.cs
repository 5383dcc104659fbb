/*
 * Declares nullable, settable object links, legacy style, layout, motion and create script, each
 * typed to a TMSX-suffixed interface.
 */
using System.Collections.Generic;

namespace GBX.NET.Interfaces.Game;

public interface IGamePlaygroundControlMessagesTMSX
{
    IReadOnlyList<Scene.ISceneObjectLinkTMSX>? ObjectLink { get; set; }
    Control.IControlStyleTMSX? LegacyStyle { get; set; }
    Control.IControlLayoutTMSX? Layout { get; set; }
    Motion.IMotionTMSX? Motion { get; set; }
    MwFoundations.IMwCmdBlockMainTMSX? CreateScript { get; set; }
}
