using System.Runtime.InteropServices;
using System.Text;

namespace GBX.NET.Serialization;

/// <summary>
/// Writes the values of the Gbx format; see <see cref="GbxReaderWriter"/> for the values that need
/// the state of a section.
/// </summary>
public class GbxWriter : BinaryWriter
{
    internal GbxState State { get; set; }

    public GbxWriter(Stream output) : this(output, false)
    {
    }

    public GbxWriter(Stream output, bool leaveOpen) : this(output, null, leaveOpen)
    {
    }

    public GbxWriter(Stream output, GbxWriterSettings? settings, bool leaveOpen = false) : base(output, Encoding.UTF8, leaveOpen)
    {
        Settings = settings ?? new();
        State = new();
    }

    public GbxWriterSettings Settings { get; }

    public override void Write(bool value) => Write(value ? 1u : 0u);

    public override void Write(string? value)
    {
        if (string.IsNullOrEmpty(value))
        {
            Write(0);
            return;
        }

        var bytes = Encoding.UTF8.GetBytes(value);
        Write(bytes.Length);
        Write(bytes);
    }

    public void WriteData(byte[]? data)
    {
        Write(data?.Length ?? 0);
        Write(data ?? []);
    }

    public void WriteArray<T>(T[]? array) where T : struct
    {
        Write(array?.Length ?? 0);
        Write(MemoryMarshal.AsBytes((array ?? []).AsSpan()));
    }

    public void Write(Vec2 value)
    {
        Write(value.X);
        Write(value.Y);
    }

    public void Write(Vec3 value)
    {
        Write(value.X);
        Write(value.Y);
        Write(value.Z);
    }

    public void Write(Vec4 value)
    {
        Write(value.X);
        Write(value.Y);
        Write(value.Z);
        Write(value.W);
    }

    /// <summary>
    /// Writes an Id through the section's lookback table: a new string once, its index after; a
    /// decimal number as a number; empty or null as 0xFFFFFFFF.
    /// </summary>
    public void WriteId(string? value)
    {
        if (!State.IdVersionDone)
        {
            Write(3u);
            State.IdVersionDone = true;
        }

        if (string.IsNullOrEmpty(value))
        {
            Write(uint.MaxValue);
            return;
        }

        if (uint.TryParse(value, out var number) && number < 0x40000000 && number.ToString() == value)
        {
            Write(number);
            return;
        }

        var index = State.Ids.IndexOf(value);

        if (index >= 0)
        {
            Write(0x40000000u | (uint)(index + 1));
            return;
        }

        Write(0x40000000u);
        Write(value);
        State.Ids.Add(value);
    }
}
