namespace GBX.NET;

/// <summary>
/// A reference to a file: its path, a checksum and a locator URL, in the layout of
/// <see cref="Version"/>.
/// </summary>
public sealed record PackDesc(string FilePath = "", Checksum256? Checksum = null, string? LocatorUrl = null, byte Version = 3)
{
    public static PackDesc Empty { get; } = new();
}
