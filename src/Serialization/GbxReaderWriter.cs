/*
 * Drives every Gbx layout through one object that wraps either a GbxReader or a GbxWriter, so a
 * chunk or record states its fields once and the same calls read or write them. Each primitive
 * checks Reader first. When reading it returns the stored value; when writing it writes the given
 * value and returns it unchanged, so a ref form leaves a written location as it was. Composite
 * methods such as PackDesc, Ident and the arrays call those primitives in a fixed order, and that
 * order is the order of the bytes in the stream. Ids go through the section state of the wrapped
 * reader or writer, which State exposes.
 */
using GBX.NET.Components;
using GBX.NET.Managers;
using TmEssentials;

namespace GBX.NET.Serialization;

/// <summary>
/// Reads or writes the values of a Gbx section through one set of methods, so that one method
/// describes a layout in both directions. Exactly one of <see cref="Reader"/> and
/// <see cref="Writer"/> is set. A <c>ref</c> form reads into the location or writes it; a value
/// form returns what it read, or writes the value and returns it.
/// </summary>
public sealed partial class GbxReaderWriter : IDisposable
{
    private const uint Facade = 0xFACADE01;
    private const uint Skip = 0x534B4950;

    /// <summary>
    /// When false, Dispose also disposes the wrapped reader or writer.
    /// </summary>
    private readonly bool leaveOpen;

    public GbxReaderWriter(GbxReader reader, bool leaveOpen = false)
    {
        Reader = reader;
        this.leaveOpen = leaveOpen;
    }

    public GbxReaderWriter(GbxWriter writer, bool leaveOpen = false)
    {
        Writer = writer;
        this.leaveOpen = leaveOpen;
    }

    public GbxReader? Reader { get; }

    public GbxWriter? Writer { get; }

    /// <summary>
    /// This is the reader's state when a reader is set and the writer's otherwise, so Id calls see
    /// the lookback table of whichever side is active.
    /// </summary>
    internal GbxState State => Reader?.State ?? Writer!.State;

    public void Dispose()
    {
        // Only one of Reader and Writer is set by a constructor, so at most one of these calls
        // does anything.
        if (!leaveOpen)
        {
            Reader?.Dispose();
            Writer?.Dispose();
        }
    }

    /// <summary>
    /// When writing, GbxWriter.Write(bool) stores the bool as a uint32 of 1 or 0, not as a single
    /// byte.
    /// </summary>
    public bool Boolean(bool value)
    {
        if (Reader is not null) return Reader.ReadBoolean();
        Writer!.Write(value);
        return value;
    }

    /// <summary>
    /// Assigning back does no harm when writing, because the value form returns its argument
    /// unchanged; every ref form below uses this pattern.
    /// </summary>
    public void Boolean(ref bool value) => value = Boolean(value);

    public byte Byte(byte value)
    {
        if (Reader is not null) return Reader.ReadByte();
        Writer!.Write(value);
        return value;
    }

    public void Byte(ref byte value) => value = Byte(value);

    public short Int16(short value)
    {
        if (Reader is not null) return Reader.ReadInt16();
        Writer!.Write(value);
        return value;
    }

    public void Int16(ref short value) => value = Int16(value);

    public ushort UInt16(ushort value)
    {
        if (Reader is not null) return Reader.ReadUInt16();
        Writer!.Write(value);
        return value;
    }

    public void UInt16(ref ushort value) => value = UInt16(value);

    public int Int32(int value)
    {
        if (Reader is not null) return Reader.ReadInt32();
        Writer!.Write(value);
        return value;
    }

    public void Int32(ref int value) => value = Int32(value);

    public uint UInt32(uint value)
    {
        if (Reader is not null) return Reader.ReadUInt32();
        Writer!.Write(value);
        return value;
    }

    public void UInt32(ref uint value) => value = UInt32(value);

    public ulong UInt64(ulong value)
    {
        if (Reader is not null) return Reader.ReadUInt64();
        Writer!.Write(value);
        return value;
    }

    public void UInt64(ref ulong value) => value = UInt64(value);

    public UInt128 UInt128(UInt128 value)
    {
        if (Reader is not null)
        {
            // The value is stored as two uint64 halves, low half first. For 2^64 + 5 the writer
            // emits 5 and then 1. On reading, the first half is therefore the low one, so it is
            // passed second to the UInt128(upper, lower) constructor.
            var lower = Reader.ReadUInt64();
            return new UInt128(Reader.ReadUInt64(), lower);
        }

        // The cast keeps the low 64 bits, and the shift by 64 brings the high half down.
        Writer!.Write((ulong)value);
        Writer.Write((ulong)(value >> 64));
        return value;
    }

    public void UInt128(ref UInt128 value) => value = UInt128(value);

    public float Single(float value)
    {
        if (Reader is not null) return Reader.ReadSingle();
        Writer!.Write(value);
        return value;
    }

    public void Single(ref float value) => value = Single(value);

    public string? String(string? value)
    {
        // When writing, GbxWriter stores an int32 byte count and then the UTF-8 bytes, with a
        // count of 0 for both null and empty.
        if (Reader is not null) return Reader.ReadString();
        Writer!.Write(value);
        return value;
    }

    public void String(ref string? value) => value = String(value);

    /// <summary>A string stored with the Id encoding of the section's lookback table.</summary>
    public string? Id(string? value)
    {
        // Writing goes through the lookback table in State, so a repeated string is stored as an
        // index. Ids must therefore be read and written in the same order on both sides.
        if (Reader is not null) return Reader.ReadId();
        Writer!.WriteId(value);
        return value;
    }

    public void Id(ref string? value) => value = Id(value);

    /// <summary>An Id kept as a non-null string.</summary>
    public void IdAsString(ref string value) => value = Id(value) ?? string.Empty;

    /// <summary>
    /// The three parts are stored in the order id, collection, author. Writing a null Ident writes
    /// three empty Ids, and only reading replaces value.
    /// </summary>
    public void Ident(ref Ident? value)
    {
        var id = Id(value?.Id) ?? string.Empty;
        var collection = Id(value?.Collection) ?? string.Empty;
        var author = Id(value?.Author) ?? string.Empty;

        if (Reader is not null)
        {
            value = new Ident(id, collection, author);
        }
    }

    public void Vec2(ref Vec2 value)
    {
        // C# evaluates arguments left to right, so X is handled before Y. The vectors, matrix,
        // rectangle and box below depend on the same rule.
        value = new(Single(value.X), Single(value.Y));
    }

    public void Vec3(ref Vec3 value)
    {
        value = new(Single(value.X), Single(value.Y), Single(value.Z));
    }

    public void Vec4(ref Vec4 value)
    {
        value = new(Single(value.X), Single(value.Y), Single(value.Z), Single(value.W));
    }

    public void Int2(ref Int2 value)
    {
        value = new(Int32(value.X), Int32(value.Y));
    }

    public void Iso4(ref Iso4 value)
    {
        // Twelve floats are stored: the nine X, Y and Z entries row by row, then TX, TY and TZ.
        value = new(
            Single(value.XX), Single(value.XY), Single(value.XZ),
            Single(value.YX), Single(value.YY), Single(value.YZ),
            Single(value.ZX), Single(value.ZY), Single(value.ZZ),
            Single(value.TX), Single(value.TY), Single(value.TZ));
    }

    public void Rect(ref Rect value)
    {
        value = new(Single(value.X), Single(value.Y), Single(value.X2), Single(value.Y2));
    }

    public void BoxAligned(ref BoxAligned value)
    {
        value = new(Single(value.X), Single(value.Y), Single(value.Z), Single(value.X2), Single(value.Y2), Single(value.Z2));
    }

    /// <summary>
    /// A file reference: a version byte, from version 3 a 32-byte checksum, the file path, and the
    /// locator URL when the path is not empty and the version is at least 1, or from version 3.
    /// </summary>
    public void PackDesc(ref PackDesc? value)
    {
        // A null PackDesc is written as version 3 with a zero checksum, an empty path and a null
        // URL, which is stored as length 0.
        var version = Byte(value?.Version ?? 3);
        Checksum256? checksum = null;

        if (version >= 3)
        {
            var current = value?.Checksum ?? default;
            checksum = new Checksum256(UInt64(current.A), UInt64(current.B), UInt64(current.C), UInt64(current.D));
        }

        var filePath = String(value?.FilePath) ?? string.Empty;
        string? locatorUrl = null;

        // With version 2 and path "a.dds", a URL is stored; with version 2 and an empty path, none
        // is. From version 3 a URL is always stored, and version 0 never stores one.
        if ((filePath.Length > 0 && version >= 1) || version >= 3)
        {
            locatorUrl = String(value?.LocatorUrl);
        }

        // Only reading builds a new PackDesc; when writing, the caller's object is left untouched.
        if (Reader is not null)
        {
            value = new PackDesc(filePath, checksum, locatorUrl, version);
        }
    }

    public void TimeInt32(ref TimeInt32 value) => value = new TimeInt32(Int32(value.TotalMilliseconds));

    public void TimeSingle(ref TimeSingle value) => value = new TimeSingle(Single(value.TotalSeconds));

    /// <summary>A Windows FILETIME; 0, or a value past what <see cref="DateTime"/> holds, stands for no time.</summary>
    public DateTime? FileTime(DateTime? value)
    {
        // A null value is written as 0. When reading, 0 or a count above the limit gives null, and
        // the limit check keeps FromFileTimeUtc from receiving a count it cannot hold. When
        // writing, the return is rebuilt from the ticks, so it comes back with UTC kind.
        var ticks = UInt64(value is null ? 0 : (ulong)value.Value.ToFileTimeUtc());
        return ticks is 0 or > 2650467743999999999 ? null : DateTime.FromFileTimeUtc((long)ticks);
    }

    /// <summary>Year, month, day of week, day, hour, minute, second and milliseconds; all zero stands for no time.</summary>
    public DateTime? SystemTime(DateTime? value)
    {
        // For null, time is default(DateTime), whose hour, minute, second and millisecond are 0,
        // so all eight fields are written as zero.
        var time = value ?? default;
        var year = UInt16(value is null ? (ushort)0 : (ushort)time.Year);
        var month = UInt16((ushort)(value is null ? 0 : time.Month));
        // The day of week is stored, but reading drops it because DateTime derives it from the
        // date.
        UInt16((ushort)(value is null ? 0 : (int)time.DayOfWeek));
        var day = UInt16((ushort)(value is null ? 0 : time.Day));
        var hour = UInt16((ushort)time.Hour);
        var minute = UInt16((ushort)time.Minute);
        var second = UInt16((ushort)time.Second);
        var millisecond = UInt16((ushort)time.Millisecond);

        if (Reader is null)
        {
            return value;
        }

        // Year 0 marks no time. Other fields go straight to the DateTime constructor, which throws
        // ArgumentOutOfRangeException for a month of 0 or for a day past the month's end.
        return year == 0 ? null : new DateTime(year, month, day, hour, minute, second, millisecond, DateTimeKind.Utc);
    }

    /// <summary>
    /// These store exactly the same bytes as UInt32 and UInt64.
    /// </summary>
    public uint DataUInt32(uint value) => UInt32(value);

    public void DataUInt32(ref uint value) => value = UInt32(value);

    public ulong DataUInt64(ulong value) => UInt64(value);

    public void DataUInt64(ref ulong value) => value = UInt64(value);

    /// <summary>Bytes with an int32 length before them.</summary>
    public byte[]? Data(byte[]? value)
    {
        if (Reader is not null) return Reader.ReadData();
        Writer!.WriteData(value);
        return value;
    }

    /// <summary>Exactly <paramref name="length"/> bytes, with no length stored.</summary>
    public byte[]? Data(byte[]? value, int length)
    {
        if (Reader is not null) return Reader.ReadBytesExactly(length);

        // Writing needs exactly length bytes, and null counts as 0, so a null array with length 0
        // writes nothing.
        if ((value?.Length ?? 0) != length)
        {
            throw new InvalidOperationException($"The data holds {value?.Length ?? 0} bytes where {length} are stored.");
        }

        Writer!.Write(value ?? []);
        return value;
    }

    public void Data(ref byte[]? value) => value = Data(value);

    public void Data(ref byte[]? value, int length) => value = Data(value, length);

    public void EnumInt32<TEnum>(ref TEnum value) where TEnum : struct, Enum
    {
        // Convert.ToInt32 throws OverflowException for an underlying value outside the int32
        // range. Enum.ToObject accepts numbers with no named member, so unknown stored values
        // round-trip.
        var number = Int32(Convert.ToInt32(value));
        value = (TEnum)Enum.ToObject(typeof(TEnum), number);
    }

    /// <summary>The version of a chunk, node or record, read or written first.</summary>
    public void VersionInt32(IVersionable versionable) => versionable.Version = Int32(versionable.Version);

    /// <summary>An int32 count, then the elements as they lie in memory.</summary>
    public void Array<T>(ref T[]? array, bool flag = false) where T : struct
    {
        // Writing stores the int32 count and then the elements' memory bytes through
        // MemoryMarshal, so the stream holds each element exactly as it lies in memory.
        if (Reader is not null)
        {
            array = Reader.ReadArray<T>();
            return;
        }

        Writer!.WriteArray(array);
    }

    public void ArrayId(ref string[]? array)
    {
        // Writing a null array stores a count of 0, and the array stays null.
        var count = Int32(array?.Length ?? 0);
        // When writing, result is the caller's own array, so any null entry is replaced in that
        // array by an empty string after it is written as an empty Id.
        var result = Reader is not null ? new string[count] : array!;

        for (var i = 0; i < count; i++)
        {
            result[i] = Id(result[i]) ?? string.Empty;
        }

        array = result;
    }

    public void ArrayString(ref string[]? array)
    {
        // This works as ArrayId does but uses length-prefixed strings, and null entries of a
        // written array likewise become empty.
        var count = Int32(array?.Length ?? 0);
        var result = Reader is not null ? new string[count] : array!;

        for (var i = 0; i < count; i++)
        {
            result[i] = String(result[i]) ?? string.Empty;
        }

        array = result;
    }

    /// <summary>Reads or writes <paramref name="count"/> strings, with no count stored; 0 gives an empty array.</summary>
    public void ArrayString(ref string?[]? array, int count)
    {
        // A null array counts as empty when writing, so it passes only with count 0 and comes back
        // as an empty array.
        var result = Reader is not null ? new string?[count] : array ?? [];

        // Only a write can fail here, because reading allocates exactly count entries.
        if (result.Length != count)
        {
            throw new InvalidOperationException($"The array holds {result.Length} strings where {count} are stored.");
        }

        for (var i = 0; i < count; i++)
        {
            // Unlike the counted overload, this keeps null entries as null.
            result[i] = String(result[i]);
        }

        array = result;
    }

    /// <summary>An int32 count, then each record, given <paramref name="version"/>.</summary>
    public void ArrayReadableWritable<T>(ref T[]? array, bool flag = false, int version = 0) where T : IReadableWritable, new()
    {
        // The count written is the array's own length, so the length check in the other overload
        // cannot fail on this path.
        var count = Int32(array?.Length ?? 0);
        ArrayReadableWritable(ref array, count, version);
    }

    /// <summary><paramref name="length"/> records with no count stored, each given <paramref name="version"/>.</summary>
    public void ArrayReadableWritable<T>(ref T[]? array, int length, int version = 0) where T : IReadableWritable, new()
    {
        if (Reader is not null)
        {
            // Each record is made with new T() and then filled by its own ReadWrite, in stream
            // order.
            array = new T[length];

            for (var i = 0; i < length; i++)
            {
                array[i] = new T();
                array[i].ReadWrite(this, version);
            }

            return;
        }

        // A mismatch throws before any record is written.
        if ((array?.Length ?? 0) != length)
        {
            throw new InvalidOperationException($"The array holds {array?.Length ?? 0} records where {length} are stored.");
        }

        foreach (var item in array ?? [])
        {
            item.ReadWrite(this, version);
        }
    }

    public void ListReadableWritable<T>(ref List<T>? list, bool flag = false, int version = 0) where T : IReadableWritable, new()
    {
        // The count comes from the list itself, so writing needs no length check.
        var count = Int32(list?.Count ?? 0);

        if (Reader is not null)
        {
            list = new List<T>(count);

            for (var i = 0; i < count; i++)
            {
                var item = new T();
                item.ReadWrite(this, version);
                list.Add(item);
            }

            return;
        }

        foreach (var item in list ?? [])
        {
            item.ReadWrite(this, version);
        }
    }

    /// <summary>One record, given <paramref name="version"/>; a null record is written as a new one.</summary>
    public void ReadableWritable<T>(ref T? value, int version = 0) where T : IReadableWritable, new()
    {
        // Reading always replaces value. When writing a null value, a fresh T with default fields
        // is written and value stays null.
        if (Reader is not null)
        {
            value = new T();
        }

        (value ?? new T()).ReadWrite(this, version);
    }
}
