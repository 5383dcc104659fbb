namespace GBX.NET.Engines.Hms;

/// <summary>
/// GameBox class <c>CHmsPocEmitter</c> (0x0600B000).
/// </summary>
public partial class CHmsPocEmitter : CMwNod, IClass
{
    public static uint Id => 0x0600B000;

    internal override uint GetId() => Id;
}
