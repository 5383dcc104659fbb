/*
 * Runs a layout through a GbxReaderWriter over memory. Write collects the bytes a layout writes,
 * and Read feeds given bytes to a layout. The writer leaves its stream open, and rw is disposed
 * before ToArray so the writer is flushed.
 */
using GBX.NET.Serialization;

namespace GBX.NET.Tests;

/// <summary>Runs a layout through a writer or a reader over memory.</summary>
internal static class Bytes
{
    public static byte[] Write(Action<GbxReaderWriter> layout)
    {
        using var stream = new MemoryStream();

        using (var rw = new GbxReaderWriter(new GbxWriter(stream, true)))
        {
            layout(rw);
        }

        return stream.ToArray();
    }

    public static void Read(byte[] data, Action<GbxReaderWriter> layout)
    {
        using var rw = new GbxReaderWriter(new GbxReader(new MemoryStream(data)));
        layout(rw);
    }
}
