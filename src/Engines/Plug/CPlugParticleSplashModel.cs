namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugParticleSplashModel</c> (0x090B5000) node
/// </summary>
public partial class CPlugParticleSplashModel : CMwNod, IClass
{
    public static uint Id => 0x090B5000;

    internal override uint GetId() => Id;
}
