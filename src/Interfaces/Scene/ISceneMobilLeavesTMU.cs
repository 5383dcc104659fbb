/*
 * Gives Scene.MobilLeaves for TMU a nullable Motion and a nullable read-only ObjectLink list, both
 * typed to TMU.
 */
using GBX.NET.Interfaces.Motion;
using GBX.NET.Managers;

namespace GBX.NET.Interfaces.Scene;

[GbxNodeInterface("Scene.MobilLeaves", GameVersion.TMU)]
public partial interface ISceneMobilLeavesTMU
{
    IMotionTMU? Motion { get; set; }
    IReadOnlyList<ISceneObjectLinkTMU>? ObjectLink { get; set; }
}
