/*
 * Writes an object to a GbxWriter, with v as a version the caller passes, 0 by default.
 */
namespace GBX.NET.Serialization;

public interface IWritable
{
    void Write(GbxWriter w, int v = 0);
}
