/*
 * Gives Scene.MobilCharVis for MP3 a nullable Motion and a nullable read-only ObjectLink list,
 * both typed to MP3.
 */
using GBX.NET.Interfaces.Motion;
using GBX.NET.Managers;

namespace GBX.NET.Interfaces.Scene;

[GbxNodeInterface("Scene.MobilCharVis", GameVersion.MP3)]
public partial interface ISceneMobilCharVisMP3
{
    IMotionMP3? Motion { get; set; }
    IReadOnlyList<ISceneObjectLinkMP3>? ObjectLink { get; set; }
}
