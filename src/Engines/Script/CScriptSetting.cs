namespace GBX.NET.Engines.Script;

/// <summary>
/// GameBox class <c>CScriptSetting</c> (0x11000000).
/// </summary>
public partial class CScriptSetting : CMwNod, IClass
{
    public static uint Id => 0x11000000;

    internal override uint GetId() => Id;
}
