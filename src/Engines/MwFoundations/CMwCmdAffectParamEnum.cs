namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// GameBox class <c>CMwCmdAffectParamEnum</c> (0x0107A000).
/// </summary>
public partial class CMwCmdAffectParamEnum : CMwNod, IClass
{
    public static uint Id => 0x0107A000;

    internal override uint GetId() => Id;
}
