/*
 * An immutable pair of floats whose equality, as in any record struct, compares the values.
 */
namespace GBX.NET;

public readonly record struct Vec2(float X, float Y);
