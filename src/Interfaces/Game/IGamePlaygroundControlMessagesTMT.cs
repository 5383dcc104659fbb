/*
 * Declares nullable, settable object links, legacy style, layout and motion, each typed to a
 * TMT-suffixed interface; it has no CreateScript member.
 */
using System.Collections.Generic;

namespace GBX.NET.Interfaces.Game;

public interface IGamePlaygroundControlMessagesTMT
{
    IReadOnlyList<Scene.ISceneObjectLinkTMT>? ObjectLink { get; set; }
    Control.IControlStyleTMT? LegacyStyle { get; set; }
    Control.IControlLayoutTMT? Layout { get; set; }
    Motion.IMotionTMT? Motion { get; set; }
}
