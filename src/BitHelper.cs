namespace GBX.NET;

/// <summary>
/// Reads and sets bits and bit ranges of a 32-bit field. Setters return the new field value.
/// </summary>
public static class BitHelper
{
    public static bool GetBit(uint value, int bit) => (value & (1u << bit)) != 0;

    public static uint SetBit(uint value, int bit, bool set) => set ? value | (1u << bit) : value & ~(1u << bit);

    public static int GetBitRange(uint value, int start, int length) => (int)((value >> start) & Mask(length));

    public static uint SetBitRange(uint value, int start, int length, int newValue)
    {
        var mask = Mask(length) << start;
        return (value & ~mask) | (((uint)newValue << start) & mask);
    }

    private static uint Mask(int length) => length >= 32 ? uint.MaxValue : (1u << length) - 1;
}
