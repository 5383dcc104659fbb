namespace GBX.NET.Engines.System;

/// <summary>
/// GameBox class <c>CSystemConfigDisplay</c> (0x0B013000).
/// </summary>
public partial class CSystemConfigDisplay : CMwNod, IClass
{
    public static uint Id => 0x0B013000;

    internal override uint GetId() => Id;
}
