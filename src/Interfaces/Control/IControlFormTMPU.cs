/*
 * Retypes five control-form members to TMPU interfaces, with the create script typed as a TMPU
 * command block.
 */
using System.Numerics;
using GBX.NET.Engines.Scene;
using GBX.NET.Serialization;

namespace GBX.NET.Interfaces.Control;

public partial interface IControlFormTMPU
{
    new public partial GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMPU CreateScript { get; set; }
    /// <summary>
    /// Layout may be null, so callers must test it before reading its members.
    /// </summary>
    new public partial IControlLayoutTMPU? Layout { get; set; }
    new public partial IControlStyleTMPU LegacyStyle { get; set; }
    new public partial GBX.NET.Interfaces.Motion.IMotionTMPU Motion { get; set; }
    new public partial global::System.Collections.Generic.IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMPU>? ObjectLink { get; set; }
}
