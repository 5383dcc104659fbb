using System.Runtime.InteropServices;
using System.Text;

namespace GBX.NET.Serialization;

/// <summary>
/// Reads the values of the Gbx format; see <see cref="GbxReaderWriter"/> for the values that need
/// the state of a section.
/// </summary>
public class GbxReader : BinaryReader
{
    internal GbxState State { get; set; }

    public GbxReader(Stream input, GbxReaderSettings? settings = null) : this(input, settings, false)
    {
    }

    public GbxReader(Stream input, GbxReaderSettings? settings, bool leaveOpen) : base(input, Encoding.UTF8, leaveOpen)
    {
        Settings = settings ?? new();
        State = new();
    }

    public GbxReaderSettings Settings { get; }

    /// <summary>True when the data read so far stored a class id in the old (0x24…) form.</summary>
    public bool HasLegacyClassIds => State.HasLegacyClassIds;

    public override bool ReadBoolean() => ReadUInt32() != 0;

    public override string ReadString()
    {
        var length = ReadInt32();
        return length == 0 ? string.Empty : Encoding.UTF8.GetString(ReadBytesExactly(length));
    }

    public byte[] ReadData() => ReadBytesExactly(ReadInt32());

    public byte[] ReadBytesExactly(int count)
    {
        if (count < 0 || count > Settings.MaxDataSize)
        {
            throw new InvalidDataException($"Length {count} is out of range.");
        }

        var bytes = ReadBytes(count);

        if (bytes.Length != count)
        {
            throw new EndOfStreamException();
        }

        return bytes;
    }

    public T[] ReadArray<T>(int count) where T : struct
    {
        if (count < 0 || count > Settings.MaxDataSize)
        {
            throw new InvalidDataException($"Count {count} is out of range.");
        }

        var array = new T[count];
        var bytes = MemoryMarshal.AsBytes(array.AsSpan());
        BaseStream.ReadExactly(bytes);
        return array;
    }

    public T[] ReadArray<T>() where T : struct => ReadArray<T>(ReadInt32());

    public Vec2 ReadVec2() => new(ReadSingle(), ReadSingle());

    public Vec3 ReadVec3() => new(ReadSingle(), ReadSingle(), ReadSingle());

    public Vec4 ReadVec4() => new(ReadSingle(), ReadSingle(), ReadSingle(), ReadSingle());

    /// <summary>
    /// Reads three signed 10-bit fields of one uint32 (x in bits 0-9, y in 10-19, z in 20-29),
    /// each divided by 511.
    /// </summary>
    public Vec3 ReadVec3_10b()
    {
        var value = ReadInt32();
        return new Vec3(value << 22 >> 22, value << 12 >> 22, value << 2 >> 22) / 511f;
    }

    /// <summary>Reads an Id of the section's lookback table.</summary>
    public string ReadId()
    {
        if (!State.IdVersionDone)
        {
            ReadUInt32();
            State.IdVersionDone = true;
        }

        var value = ReadUInt32();

        if (value == uint.MaxValue)
        {
            return string.Empty;
        }

        if ((value & 0xC0000000) == 0)
        {
            return value.ToString();
        }

        var index = value & 0x3FFFFFFF;

        if (index == 0)
        {
            var id = ReadString();
            State.Ids.Add(id);
            return id;
        }

        if (index > State.Ids.Count)
        {
            throw new InvalidDataException($"Id index {index} is not in the lookback table.");
        }

        return State.Ids[(int)index - 1];
    }
}
