namespace GBX.NET.Serialization;

public sealed class GbxWriterSettings
{
    /// <summary>The game whose chunks a node without chunks (a new node) is written with.</summary>
    public GameVersion GameVersion { get; set; }
}
