namespace GBX.NET.Engines.Hms;

/// <summary>
/// GameBox class <c>CHmsAmbientOcc</c> (0x06026000).
/// </summary>
public partial class CHmsAmbientOcc : CMwNod, IClass
{
    public static uint Id => 0x06026000;

    internal override uint GetId() => Id;
}
