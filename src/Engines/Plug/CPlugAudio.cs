namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugAudio</c> (0x09001000) node
/// </summary>
public partial class CPlugAudio : CMwNod, IClass
{
    public static uint Id => 0x09001000;

    internal override uint GetId() => Id;
}
