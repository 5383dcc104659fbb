namespace GBX.NET.Interfaces.MwFoundations;

/// <summary>
/// An interface for the <see cref="CMwCmdBlock"/> class.
/// </summary>
public interface IMwCmdBlock
{
}

/// <summary>
/// An interface for the <see cref="CMwCmdBlock"/> class (TM10 format).
/// </summary>
public interface IMwCmdBlockTM10
{
}

/// <summary>
/// An interface for the <see cref="CMwCmdBlock"/> class (TMPU format).
/// </summary>
public interface IMwCmdBlockTMPU
{
}

/// <summary>
/// An interface for the <see cref="CMwCmdBlock"/> class (TMSX format).
/// </summary>
public interface IMwCmdBlockTMSX
{
}

/// <summary>
/// An interface for the <see cref="CMwCmdBlock"/> class (TMNESWC format).
/// </summary>
public interface IMwCmdBlockTMNESWC
{
}

/// <summary>
/// An interface for the <see cref="CMwCmdBlock"/> class (TMU format).
/// </summary>
public interface IMwCmdBlockTMU
{
}

/// <summary>
/// An interface for the <see cref="CMwCmdBlock"/> class (VSK5 format).
/// </summary>
public interface IMwCmdBlockVSK5
{
}

/// <summary>
/// An interface for the <see cref="CMwCmdBlock"/> class (TMF format).
/// </summary>
public interface IMwCmdBlockTMF
{
}
