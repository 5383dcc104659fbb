namespace GBX.NET.Engines.Motion;

/// <summary>
/// GameBox class <c>CMotionTrackMobilPitchin</c> (0x08041000).
/// </summary>
public partial class CMotionTrackMobilPitchin : CMwNod, IClass
{
    public static uint Id => 0x08041000;

    internal override uint GetId() => Id;
}
