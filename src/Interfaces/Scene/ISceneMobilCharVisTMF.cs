/*
 * Gives Scene.MobilCharVis for TMF a nullable Motion and a nullable read-only ObjectLink list,
 * both typed to TMF.
 */
using GBX.NET.Interfaces.Motion;
using GBX.NET.Managers;

namespace GBX.NET.Interfaces.Scene;

[GbxNodeInterface("Scene.MobilCharVis", GameVersion.TMF)]
public partial interface ISceneMobilCharVisTMF
{
    IMotionTMF? Motion { get; set; }
    IReadOnlyList<ISceneObjectLinkTMF>? ObjectLink { get; set; }
}
