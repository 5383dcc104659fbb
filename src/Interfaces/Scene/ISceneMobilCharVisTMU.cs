/*
 * Gives Scene.MobilCharVis for TMU a nullable Motion and a nullable read-only ObjectLink list,
 * both typed to TMU.
 */
using GBX.NET.Interfaces.Motion;
using GBX.NET.Managers;

namespace GBX.NET.Interfaces.Scene;

[GbxNodeInterface("Scene.MobilCharVis", GameVersion.TMU)]
public partial interface ISceneMobilCharVisTMU
{
    IMotionTMU? Motion { get; set; }
    IReadOnlyList<ISceneObjectLinkTMU>? ObjectLink { get; set; }
}
