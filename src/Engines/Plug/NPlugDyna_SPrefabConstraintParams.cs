namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>NPlugDyna_SPrefabConstraintParams</c> (0x2F0C8000) node
/// </summary>
public partial class NPlugDyna_SPrefabConstraintParams : CMwNod, IClass
{
    public static uint Id => 0x2F0C8000;

    internal override uint GetId() => Id;
}
