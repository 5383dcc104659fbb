/*
 * Retypes five control-form members to TM10 interfaces, with the create script typed as a TM10
 * command block.
 */
using System.Numerics;
using GBX.NET.Engines.Scene;
using GBX.NET.Serialization;

namespace GBX.NET.Interfaces.Control;

public partial interface IControlFormTM10
{
    new public partial GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTM10 CreateScript { get; set; }
    /// <summary>
    /// Unlike the other members, layout is nullable, so callers must check it before use.
    /// </summary>
    new public partial IControlLayoutTM10? Layout { get; set; }
    new public partial IControlStyleTM10 LegacyStyle { get; set; }
    new public partial GBX.NET.Interfaces.Motion.IMotionTM10 Motion { get; set; }
    new public partial global::System.Collections.Generic.IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTM10>? ObjectLink { get; set; }
}
