namespace GBX.NET.Engines.System;

/// <summary>
/// GameBox class <c>CSystemCmdDuplicateNod</c> (0x0B00F000).
/// </summary>
public partial class CSystemCmdDuplicateNod : CMwNod, IClass
{
    public static uint Id => 0x0B00F000;

    internal override uint GetId() => Id;
}
