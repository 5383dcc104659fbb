namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>NPlugDyna_SKinematicConstraint</c> (0x2F0CA000) node
/// </summary>
public partial class NPlugDyna_SKinematicConstraint : CMwNod, IClass
{
    public static uint Id => 0x2F0CA000;

    internal override uint GetId() => Id;
}
