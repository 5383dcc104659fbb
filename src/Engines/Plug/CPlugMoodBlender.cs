namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugMoodBlender</c> (0x0911A000) node
/// </summary>
public partial class CPlugMoodBlender : CMwNod, IClass
{
    public static uint Id => 0x0911A000;

    internal override uint GetId() => Id;
}
