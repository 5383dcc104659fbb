/*
 * Gives Scene.MobilLeaves for TMNESWC a nullable Motion and a nullable read-only ObjectLink list,
 * both typed to TMNESWC.
 */
using GBX.NET.Interfaces.Motion;
using GBX.NET.Managers;

namespace GBX.NET.Interfaces.Scene;

[GbxNodeInterface("Scene.MobilLeaves", GameVersion.TMNESWC)]
public partial interface ISceneMobilLeavesTMNESWC
{
    IMotionTMNESWC? Motion { get; set; }
    IReadOnlyList<ISceneObjectLinkTMNESWC>? ObjectLink { get; set; }
}
