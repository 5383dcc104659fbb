namespace GBX.NET.Engines.MwFoundations;

/// <summary>
/// GameBox class <c>CMwCmdAffectParam</c> (0x01033000).
/// </summary>
public partial class CMwCmdAffectParam : CMwNod, IClass
{
    public static uint Id => 0x01033000;

    internal override uint GetId() => Id;
}
