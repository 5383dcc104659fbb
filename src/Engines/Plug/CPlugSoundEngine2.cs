namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugSoundEngine2</c> (0x09029000) node
/// </summary>
public partial class CPlugSoundEngine2 : CMwNod, IClass
{
    public static uint Id => 0x09029000;

    internal override uint GetId() => Id;
}
