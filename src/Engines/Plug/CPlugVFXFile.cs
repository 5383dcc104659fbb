using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugVFXFile</c> (0x09153000) node
/// </summary>
public partial class CPlugVFXFile : CMwNod, IClass,
    IPlugVFXFileTM2020
{
    public static uint Id => 0x09153000;

    internal override uint GetId() => Id;
}
