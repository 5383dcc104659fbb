namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugMusicType</c> (0x09037000) node
/// </summary>
public partial class CPlugMusicType : CMwNod, IClass
{
    public static uint Id => 0x09037000;

    internal override uint GetId() => Id;
}
