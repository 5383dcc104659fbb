namespace GBX.NET.Engines.Motion;

/// <summary>
/// GameBox class <c>CMotionManager</c> (0x0804B000). Base of <see cref="CMotionManagerTrails"/>.
/// </summary>
public partial class CMotionManager : CMwNod, IClass
{
    public static uint Id => 0x0804B000;

    internal override uint GetId() => Id;
}
