/*
 * Declares five nullable, settable members (object links, legacy style, layout, motion and a
 * create script), all typed to TMF-suffixed interfaces.
 */
using System.Collections.Generic;

namespace GBX.NET.Interfaces.Game;

public interface IGamePlaygroundControlMessagesTMF
{
    IReadOnlyList<Scene.ISceneObjectLinkTMF>? ObjectLink { get; set; }
    Control.IControlStyleTMF? LegacyStyle { get; set; }
    Control.IControlLayoutTMF? Layout { get; set; }
    Motion.IMotionTMF? Motion { get; set; }
    MwFoundations.IMwCmdBlockMainTMF? CreateScript { get; set; }
}
