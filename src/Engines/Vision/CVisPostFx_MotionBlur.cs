namespace GBX.NET.Engines.Vision;

/// <summary>
/// GameBox class <c>CVisPostFx_MotionBlur</c> (0x0C031000) node
/// </summary>
public partial class CVisPostFx_MotionBlur : CMwNod, IClass
{
    public static uint Id => 0x0C031000;

    internal override uint GetId() => Id;
}
