namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugMoodSetting</c> (0x090FE000) node
/// </summary>
public partial class CPlugMoodSetting : CMwNod, IClass
{
    public static uint Id => 0x090FE000;

    internal override uint GetId() => Id;
}
