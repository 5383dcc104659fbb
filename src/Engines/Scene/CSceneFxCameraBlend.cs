namespace GBX.NET.Engines.Scene;

/// <summary>
/// GameBox class <c>CSceneFxCameraBlend</c> (0x0A079000).
/// </summary>
public partial class CSceneFxCameraBlend : CMwNod, IClass
{
    public static uint Id => 0x0A079000;

    internal override uint GetId() => Id;
}
