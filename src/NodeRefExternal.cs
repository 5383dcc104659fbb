using GBX.NET.Components;

namespace GBX.NET;

/// <summary>
/// The target of an external node reference: a file of the reference table, or a resource.
/// </summary>
public interface NodeRefExternal
{
    /// <summary>A resource of the reference table, when the reference names one.</summary>
    NodeRefEmbedded? Embedded { get; }

    /// <summary>A file of the reference table, when the reference names one.</summary>
    GbxRefTableFile? File { get; }
}

/// <summary>
/// A resource named by the reference table: its index (U01) and, when known, its class (U02).
/// </summary>
public readonly record struct NodeRefEmbedded(int U01, Type? U02);
