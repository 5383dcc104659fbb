namespace GBX.NET;

/// <summary>
/// A 256-bit checksum, compared by value.
/// </summary>
public readonly record struct Checksum256(ulong A, ulong B, ulong C, ulong D);
