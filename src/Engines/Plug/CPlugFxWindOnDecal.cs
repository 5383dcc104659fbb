namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugFxWindOnDecal</c> (0x090D9000) node
/// </summary>
public partial class CPlugFxWindOnDecal : CMwNod, IClass
{
    public static uint Id => 0x090D9000;

    internal override uint GetId() => Id;
}
