/*
 * Gives Scene.MobilLeaves for VSK5 a nullable Motion and a nullable read-only ObjectLink list,
 * both typed to VSK5.
 */
using GBX.NET.Interfaces.Motion;
using GBX.NET.Managers;

namespace GBX.NET.Interfaces.Scene;

[GbxNodeInterface("Scene.MobilLeaves", GameVersion.VSK5)]
public partial interface ISceneMobilLeavesVSK5
{
    IMotionVSK5? Motion { get; set; }
    IReadOnlyList<ISceneObjectLinkVSK5>? ObjectLink { get; set; }
}
