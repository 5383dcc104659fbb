namespace GBX.NET.Serialization;

public sealed class GbxReaderSettings
{
    /// <summary>The game the data comes from, when the caller knows it.</summary>
    public GameVersion GameVersion { get; set; }

    /// <summary>The largest count or byte length that a reader accepts.</summary>
    public int MaxDataSize { get; set; } = 536870912;
}
