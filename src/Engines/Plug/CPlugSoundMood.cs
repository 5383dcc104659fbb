namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugSoundMood</c> (0x0901B000) node
/// </summary>
public partial class CPlugSoundMood : CMwNod, IClass
{
    public static uint Id => 0x0901B000;

    internal override uint GetId() => Id;
}
