namespace GBX.NET;

/// <summary>
/// The games that store a class or chunk, in release order. Members combine as flags.
/// </summary>
[Flags]
public enum GameVersion
{
    Unspecified = 0,
    TM10 = 1 << 0,
    TMPU = 1 << 1,
    TMO = 1 << 2,
    TMSX = 1 << 3,
    TMNESWC = 1 << 4,
    TMU = 1 << 5,
    VSK5 = 1 << 6,
    TMF = 1 << 7,
    MP1 = 1 << 8,
    MP2 = 1 << 9,
    MP3 = 1 << 10,
    TMT = 1 << 11,
    MP4 = 1 << 12,
    TM2020 = 1 << 13,
    TM1_0 = TM10,
}
