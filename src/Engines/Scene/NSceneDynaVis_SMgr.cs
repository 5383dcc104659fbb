namespace GBX.NET.Engines.Scene;

/// <summary>
/// GameBox class <c>NSceneDynaVis_SMgr</c> (0x2F0CB000).
/// </summary>
public partial class NSceneDynaVis_SMgr : CMwNod, IClass
{
    public static uint Id => 0x2F0CB000;

    internal override uint GetId() => Id;
}
