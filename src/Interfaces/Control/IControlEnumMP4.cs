/*
 * Redeclares the layout, legacy style, motion and object-link members with MP4-specific interface
 * types, each marked new so these typed versions hide same-named inherited members.
 */
using System.Numerics;
using GBX.NET.Engines.Scene;
using GBX.NET.Serialization;

namespace GBX.NET.Interfaces.Control;

public partial interface IControlEnumMP4
{
    new public partial IControlLayoutMP4 Layout { get; set; }
    new public partial IControlStyleMP4 LegacyStyle { get; set; }
    new public partial GBX.NET.Interfaces.Motion.IMotionMP4 Motion { get; set; }
    /// <summary>
    /// Nullable, so callers must handle a null list as well as an empty one.
    /// </summary>
    new public partial global::System.Collections.Generic.IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkMP4>? ObjectLink { get; set; }
}
