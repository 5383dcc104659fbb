namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugSoundComponent</c> (0x0908F000) node
/// </summary>
public partial class CPlugSoundComponent : CMwNod, IClass
{
    public static uint Id => 0x0908F000;

    internal override uint GetId() => Id;
}
