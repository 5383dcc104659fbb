namespace GBX.NET.Engines.Motion;

/// <summary>
/// GameBox class <c>CMotionManaged</c> (0x0804E000). Base of <see cref="CMotionWeather"/>.
/// </summary>
public partial class CMotionManaged : CMwNod, IClass
{
    public static uint Id => 0x0804E000;

    internal override uint GetId() => Id;
}
