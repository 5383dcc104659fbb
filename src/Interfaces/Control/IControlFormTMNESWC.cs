/*
 * Narrows the control-form members to TMNESWC types, with the creation script as a TMNESWC command
 * block, each hiding its inherited counterpart with new.
 */
using System.Numerics;
using GBX.NET.Engines.Scene;
using GBX.NET.Serialization;

namespace GBX.NET.Interfaces.Control;

public partial interface IControlFormTMNESWC
{
    new public partial GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMNESWC CreateScript { get; set; }
    /// <summary>
    /// Layout and object links are nullable here; the other three members are not.
    /// </summary>
    new public partial IControlLayoutTMNESWC? Layout { get; set; }
    new public partial IControlStyleTMNESWC LegacyStyle { get; set; }
    new public partial GBX.NET.Interfaces.Motion.IMotionTMNESWC Motion { get; set; }
    new public partial global::System.Collections.Generic.IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMNESWC>? ObjectLink { get; set; }
}
