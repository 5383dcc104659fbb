namespace GBX.NET.Engines.Control;

/// <summary>
/// GameBox class <c>CControlIconIndex</c> (0x0702B000).
/// </summary>
public partial class CControlIconIndex : CMwNod, IClass
{
    public static uint Id => 0x0702B000;

    internal override uint GetId() => Id;
}
