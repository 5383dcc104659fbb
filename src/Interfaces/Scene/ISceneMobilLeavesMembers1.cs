/*
 * Declares a nullable LeafShader of any reference type T0 for Scene.MobilLeaves, hidden from
 * editor IntelliSense.
 */
using System.ComponentModel;
using GBX.NET.Managers;

namespace GBX.NET.Interfaces.Scene;

[GbxNodeInterface("Scene.MobilLeaves")]
[EditorBrowsable(EditorBrowsableState.Never)]
public partial interface ISceneMobilLeavesMembers1<T0> where T0 : class
{
    T0? LeafShader { get; set; }
}
