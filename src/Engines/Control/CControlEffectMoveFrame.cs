namespace GBX.NET.Engines.Control;

/// <summary>
/// GameBox class <c>CControlEffectMoveFrame</c> (0x07025000).
/// </summary>
public partial class CControlEffectMoveFrame : CControlEffect, IClass
{
    public static uint Id => 0x07025000;

    internal override uint GetId() => Id;
}
