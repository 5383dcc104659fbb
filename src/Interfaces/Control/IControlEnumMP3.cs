/*
 * Narrows the control-enum interface to MP3-specific types for its legacy style, motion and
 * object-link members, using new so these typed declarations hide same-named inherited ones.
 */
using System.Numerics;
using GBX.NET.Engines.Scene;
using GBX.NET.Serialization;

namespace GBX.NET.Interfaces.Control;

public partial interface IControlEnumMP3
{
    new public partial IControlStyleMP3 LegacyStyle { get; set; }
    new public partial GBX.NET.Interfaces.Motion.IMotionMP3 Motion { get; set; }
    new public partial global::System.Collections.Generic.IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkMP3>? ObjectLink { get; set; }
}
