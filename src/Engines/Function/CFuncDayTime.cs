namespace GBX.NET.Engines.Function;

/// <summary>
/// GameBox class <c>CFuncDayTime</c> (0x05045000) node
/// </summary>
public partial class CFuncDayTime : CMwNod, IClass
{
    public static uint Id => 0x05045000;

    internal override uint GetId() => Id;
}
