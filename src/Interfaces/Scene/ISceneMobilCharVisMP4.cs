/*
 * Gives Scene.MobilCharVis for MP4 a nullable Motion and a nullable read-only ObjectLink list,
 * both typed to MP4.
 */
using GBX.NET.Interfaces.Motion;
using GBX.NET.Managers;

namespace GBX.NET.Interfaces.Scene;

[GbxNodeInterface("Scene.MobilCharVis", GameVersion.MP4)]
public partial interface ISceneMobilCharVisMP4
{
    IMotionMP4? Motion { get; set; }
    IReadOnlyList<ISceneObjectLinkMP4>? ObjectLink { get; set; }
}
