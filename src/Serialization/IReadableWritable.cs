namespace GBX.NET.Serialization;

/// <summary>
/// A record read and written by one method; <paramref name="v"/> is the version its owner passes.
/// </summary>
public interface IReadableWritable
{
    void ReadWrite(GbxReaderWriter rw, int v = 0);
}
