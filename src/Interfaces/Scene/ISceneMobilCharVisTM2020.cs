/*
 * Gives Scene.MobilCharVis for TM2020 only a nullable Motion, with no ObjectLink list.
 */
using GBX.NET.Interfaces.Motion;
using GBX.NET.Managers;

namespace GBX.NET.Interfaces.Scene;

[GbxNodeInterface("Scene.MobilCharVis", GameVersion.TM2020)]
public partial interface ISceneMobilCharVisTM2020
{
    IMotionTM2020? Motion { get; set; }
}
