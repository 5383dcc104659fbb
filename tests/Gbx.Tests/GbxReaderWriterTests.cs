/*
 * These tests exercise GbxReaderWriter, which either reads or writes. Bytes.Write and Bytes.Read
 * run one callback over a writer or a reader, so a single layout function describes both
 * directions. The tests check round trips of the primitives, the exact bytes of the Id table and
 * how it behaves inside encapsulated sections, PackDesc sizes by version, and how array-of-records
 * calls pass their version to each element.
 */
using GBX.NET.Serialization;
using TmEssentials;

namespace GBX.NET.Tests;

public class GbxReaderWriterTests
{
    /// <summary>
    /// Green is 7 rather than 1, so a round trip only succeeds if EnumInt32 stores the underlying
    /// number.
    /// </summary>
    private enum Color { Red, Green = 7 }

    /// <summary>
    /// Records the version argument it was called with, so a test can see what an array call passed
    /// to each element.
    /// </summary>
    private sealed class Entry : IReadableWritable
    {
        public int SeenVersion;
        public int Value;

        public void ReadWrite(GbxReaderWriter rw, int v = 0)
        {
            SeenVersion = v;
            rw.Int32(ref Value);
        }
    }

    [Fact]
    public void EachPrimitiveReadsBackWhatWasWritten()
    {
        var time = new DateTime(2024, 5, 6, 7, 8, 9, 10, DateTimeKind.Utc);
        // Layout is run once to write and once to read. The ref calls update locals, the value
        // calls return what was written or read, and everything is collected in the same order as
        // values.
        object?[] Layout(GbxReaderWriter rw, object?[] v)
        {
            var color = (Color)v[13]!;
            var ints = (int[]?)v[14];
            var strings = (string[]?)v[15];
            var ids = (string[]?)v[16];
            var time32 = (TimeInt32)v[17]!;
            var timeSingle = (TimeSingle)v[18]!;
            var vec2 = (Vec2)v[19]!;
            var iso = (Iso4)v[20]!;
            var rect = (Rect)v[21]!;
            var box = (BoxAligned)v[22]!;
            var int2 = (Int2)v[23]!;
            var vec4 = (Vec4)v[24]!;
            var u128 = (UInt128)v[25]!;
            // The ref calls for items 13 to 25 run before the value calls for items 0 to 12, so
            // the stream order differs from the array order. Both directions use this one
            // function, so they agree.
            rw.EnumInt32(ref color);
            rw.Array(ref ints);
            rw.ArrayString(ref strings);
            rw.ArrayId(ref ids);
            rw.TimeInt32(ref time32);
            rw.TimeSingle(ref timeSingle);
            rw.Vec2(ref vec2);
            rw.Iso4(ref iso);
            rw.Rect(ref rect);
            rw.BoxAligned(ref box);
            rw.Int2(ref int2);
            rw.Vec4(ref vec4);
            rw.UInt128(ref u128);
            return
            [
                rw.Boolean((bool)v[0]!), rw.Byte((byte)v[1]!), rw.Int32((int)v[2]!), rw.Single((float)v[3]!),
                rw.String((string?)v[4]), rw.UInt64((ulong)v[5]!), rw.Id((string?)v[6]), rw.FileTime((DateTime?)v[7]),
                rw.SystemTime((DateTime?)v[8]), rw.Data((byte[]?)v[9]), rw.Data((byte[]?)v[10], 3), rw.UInt32((uint)v[11]!),
                rw.DataUInt64((ulong)v[12]!), color, ints, strings, ids, time32, timeSingle, vec2, iso, rect, box, int2, vec4, u128,
            ];
        }

        // The values cover a non-ASCII string, the largest ulong, an empty string inside an array,
        // and a repeated Id, so the second "x" goes through the table index.
        object?[] values =
        [
            true, (byte)200, -5, 1.5f, "héllo", ulong.MaxValue, "Stadium", time, time, new byte[] { 1, 2 }, new byte[] { 3, 4, 5 },
            0xDEADBEEF, 0x0123456789ABCDEFUL, Color.Green, new[] { 1, -2, 3 }, new[] { "a", "" }, new[] { "x", "x" },
            new TimeInt32(1234), new TimeSingle(1.25f), new Vec2(1, 2), new Iso4(1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12),
            new Rect(1, 2, 3, 4), new BoxAligned(1, 2, 3, 4, 5, 6), new Int2(-1, 9), new Vec4(1, 2, 3, 4),
            new UInt128(1, 2),
        ];

        var data = Bytes.Write(rw => Layout(rw, values));
        object?[] read = [];
        // Each read slot starts from Blank of the matching written value, so ref calls get a typed
        // default to overwrite and value calls get null where a reference or DateTime is expected.
        Bytes.Read(data, rw => read = Layout(rw, new object?[values.Length].Select((_, i) => Blank(values[i])).ToArray()));

        Assert.Equal(values.Length, read.Length);

        for (var i = 0; i < values.Length; i++)
        {
            Assert.Equal(values[i], read[i]);
        }
    }

    /// <summary>
    /// Strings, arrays and DateTime map to null, since the DateTime calls take a nullable. Any
    /// other value gets a new instance of its own type, which for these structs is the default.
    /// </summary>
    private static object? Blank(object? value) => value switch
    {
        null or string or Array => null,
        DateTime => null,
        _ => Activator.CreateInstance(value.GetType()),
    };

    [Fact]
    public void IdTableWritesANewStringOnceThenItsIndexAndKeepsNumbers()
    {
        var data = Bytes.Write(rw =>
        {
            rw.Id("Stadium");
            rw.Id("Stadium");
            rw.Id("26");
            rw.Id(null);
        });

        // Expected bytes: version 3 once, 0x40000000 with the length and text for the first
        // Stadium, 0x40000001 as index 1 for the second, 26 stored as a plain number, and
        // 0xFFFFFFFF for null.
        Assert.Equal(
            [3, 0, 0, 0, 0, 0, 0, 0x40, 7, 0, 0, 0, .. "Stadium"u8, 1, 0, 0, 0x40, 26, 0, 0, 0, 0xFF, 0xFF, 0xFF, 0xFF],
            data);

        var read = new string?[4];
        Bytes.Read(data, rw =>
        {
            // Reading passes null as the value; the returned string is what was read, and the null
            // Id comes back as an empty string.
            for (var i = 0; i < read.Length; i++) read[i] = rw.Id(null);
        });

        Assert.Equal(["Stadium", "Stadium", "26", ""], read);
    }

    [Fact]
    public void EachSectionHasItsOwnIdTable()
    {
        // What a fresh table writes for one Stadium: version 3, the new-string marker, the length
        // and the text.
        var section = Bytes.Write(rw => rw.Id("Stadium"));
        var data = Bytes.Write(rw =>
        {
            rw.Id("Stadium");
            rw.Encapsulated(inner => inner.Id("Stadium"));
            rw.Id("Stadium");
        });

        // The nested section starts its own table: its version and the new string again.
        Assert.Equal(section.Length, BitConverter.ToInt32(data, section.Length));
        // After the first outer Id, which takes section.Length bytes, come a length and then bytes
        // equal to section.
        Assert.Equal(section, data.AsSpan(section.Length + 4, section.Length).ToArray());
        // The last outer Id is 0x40000001, index 1 of the outer table, so the nested section
        // neither added to nor reset the outer table.
        Assert.Equal(0x40000001u, BitConverter.ToUInt32(data, data.Length - 4));
        // Version 3 followed by index 1 while the table is still empty is invalid data.
        Assert.Throws<InvalidDataException>(() => Bytes.Read([3, 0, 0, 0, 1, 0, 0, 0x40], rw => rw.Id(null)));
    }

    [Theory]
    [InlineData(1, "", 5)]
    [InlineData(1, "a.dds", 15)]
    [InlineData(3, "", 42)]
    public void PackDescStoresChecksumFromVersion3AndUrlWhenThereIsAPathOrFromVersion3(byte version, string path, int size)
    {
        // Traced sizes: version 1 with an empty path is 1 version byte plus 4 length bytes, giving
        // 5. Adding "a.dds" (4+5) and URL "u" (4+1) gives 15. Version 3 is 1 + 32 checksum + 4
        // empty path + 5 URL, giving 42.
        PackDesc? pack = new(path, version >= 3 ? new Checksum256(1, 2, 3, 4) : null, path.Length > 0 || version >= 3 ? "u" : null, version);
        var data = Bytes.Write(rw => rw.PackDesc(ref pack));
        PackDesc? read = null;
        Bytes.Read(data, rw => rw.PackDesc(ref read));

        Assert.Equal(size, data.Length);
        Assert.Equal(pack, read);
    }

    [Fact]
    public void ArrayOfRecordsPassesItsVersionToEachRecord()
    {
        Entry[]? entries = [new() { Value = 4 }, new() { Value = 5 }];
        var data = Bytes.Write(rw => rw.ArrayReadableWritable(ref entries, false, 7));
        Entry[]? read = null;
        Bytes.Read(data, rw => rw.ArrayReadableWritable(ref read, false, 7));

        // Only the count 2 and each Value are written; the version 7 never reaches the stream,
        // only each Entry.ReadWrite.
        Assert.Equal([2, 0, 0, 0, 4, 0, 0, 0, 5, 0, 0, 0], data);
        Assert.All(read!, entry => Assert.Equal(7, entry.SeenVersion));
        Assert.Equal([4, 5], read!.Select(entry => entry.Value));
    }
}
