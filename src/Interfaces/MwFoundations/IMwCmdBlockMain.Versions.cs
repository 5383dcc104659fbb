namespace GBX.NET.Interfaces.MwFoundations;

/// <summary>
/// An interface for the <see cref="CMwCmdBlockMain"/> class.
/// </summary>
public interface IMwCmdBlockMain
{
}

/// <summary>
/// An interface for the <see cref="CMwCmdBlockMain"/> class (TM10 format).
/// </summary>
public interface IMwCmdBlockMainTM10
{
}

/// <summary>
/// An interface for the <see cref="CMwCmdBlockMain"/> class (TMPU format).
/// </summary>
public interface IMwCmdBlockMainTMPU
{
}

/// <summary>
/// An interface for the <see cref="CMwCmdBlockMain"/> class (TMSX format).
/// </summary>
public interface IMwCmdBlockMainTMSX
{
}

/// <summary>
/// An interface for the <see cref="CMwCmdBlockMain"/> class (TMNESWC format).
/// </summary>
public interface IMwCmdBlockMainTMNESWC
{
}

/// <summary>
/// An interface for the <see cref="CMwCmdBlockMain"/> class (TMU format).
/// </summary>
public interface IMwCmdBlockMainTMU
{
}

/// <summary>
/// An interface for the <see cref="CMwCmdBlockMain"/> class (VSK5 format).
/// </summary>
public interface IMwCmdBlockMainVSK5
{
}

/// <summary>
/// An interface for the <see cref="CMwCmdBlockMain"/> class (TMF format).
/// </summary>
public interface IMwCmdBlockMainTMF
{
}
