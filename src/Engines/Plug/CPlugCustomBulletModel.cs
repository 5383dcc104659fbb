namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugCustomBulletModel</c> (0x09103000) node
/// </summary>
public partial class CPlugCustomBulletModel : CMwNod, IClass
{
    public static uint Id => 0x09103000;

    internal override uint GetId() => Id;
}
