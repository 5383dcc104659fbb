namespace GBX.NET.Interfaces.MwFoundations;

/// <summary>
/// An interface for the <see cref="CMwCmdExpNum"/> class.
/// </summary>
public interface IMwCmdExpNum
{
}

/// <summary>
/// An interface for the <see cref="CMwCmdExpNum"/> class (TM10 format).
/// </summary>
public interface IMwCmdExpNumTM10
{
}

/// <summary>
/// An interface for the <see cref="CMwCmdExpNum"/> class (TMPU format).
/// </summary>
public interface IMwCmdExpNumTMPU
{
}

/// <summary>
/// An interface for the <see cref="CMwCmdExpNum"/> class (TMSX format).
/// </summary>
public interface IMwCmdExpNumTMSX
{
}

/// <summary>
/// An interface for the <see cref="CMwCmdExpNum"/> class (TMNESWC format).
/// </summary>
public interface IMwCmdExpNumTMNESWC
{
}

/// <summary>
/// An interface for the <see cref="CMwCmdExpNum"/> class (TMU format).
/// </summary>
public interface IMwCmdExpNumTMU
{
}

/// <summary>
/// An interface for the <see cref="CMwCmdExpNum"/> class (TMF format).
/// </summary>
public interface IMwCmdExpNumTMF
{
}
