namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugFileFidContainer</c> (0x09035000) node
/// </summary>
public partial class CPlugFileFidContainer : CMwNod, IClass
{
    public static uint Id => 0x09035000;

    internal override uint GetId() => Id;
}
