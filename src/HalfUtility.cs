/*
 * Converts between half-precision bit patterns and floats by moving sign, exponent and fraction
 * bits through IntFloatUnion.
 */
namespace GBX.NET;

internal static partial class HalfUtility
{
    public static float HalfToFloat(ushort h)
    {
        var sign = (h >> 15) & 0x1;
        var exponent = (h >> 10) & 0x1f;
        var fraction = h & 0x3ff;

        if (exponent == 0)
        {
            if (fraction == 0)
            {
                var s = sign << 31;
                var u = new IntFloatUnion { IntValue = s };
                return u.FloatValue;
            }

            // Subnormal half: fraction 0x001 shifts ten times to exponent -10, then -9, then 103
            // after rebias, giving 2^-24.
            while ((fraction & (1 << 10)) == 0)
            {
                fraction <<= 1;
                exponent--;
            }

            exponent++;
            fraction &= ~(1 << 10);
        }
        else if (exponent == 31)
        {
            var i = (sign << 31) | 0x7f800000 | (fraction << 13);
            var u = new IntFloatUnion { IntValue = i };
            return u.FloatValue;
        }

        // Rebias by 127-15=112 and widen the fraction from 10 to 23 bits.
        exponent += 112;
        fraction <<= 13;

        var integer = (sign << 31) | (exponent << 23) | fraction;
        var union = new IntFloatUnion { IntValue = integer };
        return union.FloatValue;
    }

    public static ushort FloatToHalf(float f)
    {
        var u = new IntFloatUnion { FloatValue = f };
        var bits = u.IntValue;
        var sign = (bits >> 16) & 0x8000;
        // 0x70 is the same 112 rebias; 1.0f gives 15, so 0x3C00.
        var exponent = ((bits >> 0x17) & 0xff) - 0x70;
        var mantissa = bits & 0x7fffff;
        if (exponent <= 0)
        {
            // Below -10 even a subnormal half is zero, so only the sign is kept.
            if (exponent < -10)
            {
                return (ushort)sign;
            }

            // Restores the implicit bit and shifts into subnormal range, truncating.
            mantissa = (mantissa | 0x800000) >> (1 - exponent);
            return (ushort)(sign | (mantissa >> 13));
        }

        if (exponent == 0x8f)
        {
            if (mantissa == 0)
            {
                return (ushort)(sign | 0x7c00);
            }

            mantissa >>= 13;
            // Forces a nonzero mantissa so NaN stays NaN.
            return (ushort)(sign | 0x7c00 | mantissa | ((mantissa == 0) ? 1 : 0));
        }

        // Too large for half becomes infinity.
        if (exponent > 30)
        {
            return (ushort)(sign | 0x7c00);
        }

        return (ushort)(sign | (exponent << 10) | (mantissa >> 13));
    }
}
