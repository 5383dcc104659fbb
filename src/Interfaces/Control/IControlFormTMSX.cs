/*
 * Narrows the control-form members to TMSX interfaces, with the create script typed as a TMSX
 * command block.
 */
using System.Numerics;
using GBX.NET.Engines.Scene;
using GBX.NET.Serialization;

namespace GBX.NET.Interfaces.Control;

public partial interface IControlFormTMSX
{
    new public partial GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMSX CreateScript { get; set; }
    /// <summary>
    /// Layout and the object-link list are nullable and need checks before use.
    /// </summary>
    new public partial IControlLayoutTMSX? Layout { get; set; }
    new public partial IControlStyleTMSX LegacyStyle { get; set; }
    new public partial GBX.NET.Interfaces.Motion.IMotionTMSX Motion { get; set; }
    new public partial global::System.Collections.Generic.IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMSX>? ObjectLink { get; set; }
}
