/*
 * Gives Scene.MobilLeaves for TMSX a nullable Motion and a nullable read-only ObjectLink list,
 * both typed to TMSX.
 */
using GBX.NET.Interfaces.Motion;
using GBX.NET.Managers;

namespace GBX.NET.Interfaces.Scene;

[GbxNodeInterface("Scene.MobilLeaves", GameVersion.TMSX)]
public partial interface ISceneMobilLeavesTMSX
{
    IMotionTMSX? Motion { get; set; }
    IReadOnlyList<ISceneObjectLinkTMSX>? ObjectLink { get; set; }
}
