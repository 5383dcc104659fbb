namespace GBX.NET.Serialization;

/// <summary>
/// A chunk, node or record whose layout depends on a version that it reads or writes first.
/// </summary>
public interface IVersionable
{
    int Version { get; set; }
}
