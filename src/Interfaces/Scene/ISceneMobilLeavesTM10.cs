/*
 * Gives Scene.MobilLeaves for TM1_0 a nullable Motion and a nullable read-only ObjectLink list,
 * both typed to TM10.
 */
using GBX.NET.Interfaces.Motion;
using GBX.NET.Managers;

namespace GBX.NET.Interfaces.Scene;

[GbxNodeInterface("Scene.MobilLeaves", GameVersion.TM1_0)]
public partial interface ISceneMobilLeavesTM10
{
    IMotionTM10? Motion { get; set; }
    IReadOnlyList<ISceneObjectLinkTM10>? ObjectLink { get; set; }
}
