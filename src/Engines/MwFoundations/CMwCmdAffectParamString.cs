namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// GameBox class <c>CMwCmdAffectParamString</c> (0x0107D000).
/// </summary>
public partial class CMwCmdAffectParamString : CMwNod, IClass
{
    public static uint Id => 0x0107D000;

    internal override uint GetId() => Id;
}
