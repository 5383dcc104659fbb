/*
 * An integer pair with value equality, declared as a positional record struct.
 */
namespace GBX.NET;

public readonly record struct Int2(int X, int Y);
