/*
 * An immutable set of four floats whose equality, as in any record struct, compares the values.
 */
namespace GBX.NET;

public readonly record struct Vec4(float X, float Y, float Z, float W);
