namespace GBX.NET.Engines.System;

/// <summary>
/// GameBox class <c>CSystemDependenciesList</c> (0x0B010000).
/// </summary>
public partial class CSystemDependenciesList : CMwNod, IClass
{
    public static uint Id => 0x0B010000;

    internal override uint GetId() => Id;
}
