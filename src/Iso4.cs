namespace GBX.NET;

/// <summary>
/// A 3x3 rotation, row by row, then a translation.
/// </summary>
public readonly record struct Iso4(
    float XX, float XY, float XZ,
    float YX, float YY, float YZ,
    float ZX, float ZY, float ZZ,
    float TX, float TY, float TZ);
