namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// GameBox class <c>CMwCmdExpVec3</c> (0x0105F000).
/// </summary>
public partial class CMwCmdExpVec3 : CMwNod, IClass
{
    public static uint Id => 0x0105F000;

    internal override uint GetId() => Id;
}
