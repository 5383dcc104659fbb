/*
 * Reads an object from a GbxReader, with v as a version the caller passes, 0 by default.
 */
namespace GBX.NET.Serialization;

public interface IReadable
{
    void Read(GbxReader r, int v = 0);
}
