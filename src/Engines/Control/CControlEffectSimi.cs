/*
 * Declares a simi control effect with no fields of its own, only its class id.
 */
using GBX.NET.Interfaces.Control;

namespace GBX.NET.Engines.Control;

/// <summary>
/// GameBox class <c>CControlEffectSimi</c> (0x07010000).
/// </summary>
public partial class CControlEffectSimi : CControlEffect, IClass,
    IControlEffectSimi
{
    public static uint Id => 0x07010000;

    internal override uint GetId() => Id;
}
