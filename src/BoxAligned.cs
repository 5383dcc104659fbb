/*
 * An immutable value of six floats, two X, Y, Z triples, compared by value.
 */
namespace GBX.NET;

public readonly record struct BoxAligned(float X, float Y, float Z, float X2, float Y2, float Z2);
