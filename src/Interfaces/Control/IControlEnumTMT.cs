/*
 * Retypes the control-enum layout, legacy style, motion and object-link members to TMT-specific
 * interfaces, each using new to hide the inherited member.
 */
using System.Numerics;
using GBX.NET.Engines.Scene;
using GBX.NET.Serialization;

namespace GBX.NET.Interfaces.Control;

public partial interface IControlEnumTMT
{
    new public partial IControlLayoutTMT Layout { get; set; }
    new public partial IControlStyleTMT LegacyStyle { get; set; }
    new public partial GBX.NET.Interfaces.Motion.IMotionTMT Motion { get; set; }
    /// <summary>
    /// Nullable: callers must check for null, not only for an empty list.
    /// </summary>
    new public partial global::System.Collections.Generic.IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMT>? ObjectLink { get; set; }
}
