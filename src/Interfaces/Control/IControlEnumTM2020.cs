/*
 * Gives the control-enum interface TM2020-specific layout, legacy style and motion types, hiding
 * same-named inherited members through new.
 */
using System.Numerics;
using GBX.NET.Engines.Scene;
using GBX.NET.Serialization;

namespace GBX.NET.Interfaces.Control;

public partial interface IControlEnumTM2020
{
    new public partial IControlLayoutTM2020 Layout { get; set; }
    new public partial IControlStyleTM2020 LegacyStyle { get; set; }
    new public partial GBX.NET.Interfaces.Motion.IMotionTM2020 Motion { get; set; }
}
