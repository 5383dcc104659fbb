namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// GameBox class <c>CMwCmdAffectParamClass</c> (0x01079000).
/// </summary>
public partial class CMwCmdAffectParamClass : CMwNod, IClass
{
    public static uint Id => 0x01079000;

    internal override uint GetId() => Id;
}
