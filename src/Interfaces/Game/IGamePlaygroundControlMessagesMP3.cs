/*
 * Declares nullable, settable object links, legacy style and motion, each typed to an MP3-suffixed
 * interface.
 */
using System.Collections.Generic;

namespace GBX.NET.Interfaces.Game;

public interface IGamePlaygroundControlMessagesMP3
{
    IReadOnlyList<Scene.ISceneObjectLinkMP3>? ObjectLink { get; set; }
    Control.IControlStyleMP3? LegacyStyle { get; set; }
    Motion.IMotionMP3? Motion { get; set; }
}
