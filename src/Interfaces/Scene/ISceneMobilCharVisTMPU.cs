/*
 * Gives Scene.MobilCharVis for TMPU a nullable Motion and a nullable read-only ObjectLink list,
 * both typed to TMPU.
 */
using GBX.NET.Interfaces.Motion;
using GBX.NET.Managers;

namespace GBX.NET.Interfaces.Scene;

[GbxNodeInterface("Scene.MobilCharVis", GameVersion.TMPU)]
public partial interface ISceneMobilCharVisTMPU
{
    IMotionTMPU? Motion { get; set; }
    IReadOnlyList<ISceneObjectLinkTMPU>? ObjectLink { get; set; }
}
