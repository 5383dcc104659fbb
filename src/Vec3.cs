/*
 * An immutable float triple with value equality. It provides (1, 1, 1) as One, divides each
 * component by a scalar, and converts implicitly from a tuple.
 */
namespace GBX.NET;

public readonly record struct Vec3(float X, float Y, float Z)
{
    public static Vec3 One => new(1, 1, 1);

    public static Vec3 operator /(Vec3 a, float b) => new(a.X / b, a.Y / b, a.Z / b);

    public static implicit operator Vec3((float X, float Y, float Z) v) => new(v.X, v.Y, v.Z);
}
