namespace GBX.NET.Serialization;

/// <summary>
/// The ways the games stored class ids; see ClassIdRemapping.
/// </summary>
public enum ClassIdRemapMode
{
    Latest,
    EarlyMedia,
    EarlyMediaWithWeather,
    ShaderSprite,
    ShaderMaterial,
    EarlyManiaPlanet,
    TrackManiaForever,
    EarlyTrackMania,
    TrackManiaSunriseExtreme,
    TrackManiaUnited,
    Id2008,
    Id2006,
}
