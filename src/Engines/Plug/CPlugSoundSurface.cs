namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugSoundSurface</c> (0x0905E000) node
/// </summary>
public partial class CPlugSoundSurface : CMwNod, IClass
{
    public static uint Id => 0x0905E000;

    internal override uint GetId() => Id;
}
