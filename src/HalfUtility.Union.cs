/*
 * An int and a float share the same four bytes, so either one reads the other's bits.
 */
using System.Runtime.InteropServices;

namespace GBX.NET;

internal static partial class HalfUtility
{
    [StructLayout(LayoutKind.Explicit)]
    private struct IntFloatUnion
    {
        [FieldOffset(0)] public int IntValue;
        [FieldOffset(0)] public float FloatValue;
    }
}
