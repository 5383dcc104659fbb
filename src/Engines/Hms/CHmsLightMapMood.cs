/*
 * Registers class id 0x06023000 and the light map mood interfaces this node implements; it has no
 * fields or chunks of its own.
 */
using GBX.NET.Interfaces.Hms;

namespace GBX.NET.Engines.Hms;

/// <summary>
/// GameBox class <c>CHmsLightMapMood</c> (0x06023000).
/// </summary>
public partial class CHmsLightMapMood : CMwNod, IClass,
    IHmsLightMapMood,
    IHmsLightMapMoodTMU,
    IHmsLightMapMoodVSK5,
    IHmsLightMapMoodTMF,
    IHmsLightMapMoodMP3,
    IHmsLightMapMoodTMT,
    IHmsLightMapMoodMP4,
    IHmsLightMapMoodTM2020
{
    public static uint Id => 0x06023000;

    internal override uint GetId() => Id;
}
