/*
 * Four floats compared by value: X, Y, X2 and Y2.
 */
namespace GBX.NET;

public readonly record struct Rect(float X, float Y, float X2, float Y2);
