/*
 * Gives Scene.MobilCharVis for TMT a nullable Motion and a nullable read-only ObjectLink list,
 * both typed to TMT.
 */
using GBX.NET.Interfaces.Motion;
using GBX.NET.Managers;

namespace GBX.NET.Interfaces.Scene;

[GbxNodeInterface("Scene.MobilCharVis", GameVersion.TMT)]
public partial interface ISceneMobilCharVisTMT
{
    IMotionTMT? Motion { get; set; }
    IReadOnlyList<ISceneObjectLinkTMT>? ObjectLink { get; set; }
}
