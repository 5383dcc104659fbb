namespace GBX.NET.Interfaces.MwFoundations;

/// <summary>
/// An interface for the <see cref="CMwRefBuffer"/> class.
/// </summary>
public interface IMwRefBuffer
{
}

/// <summary>
/// An interface for the <see cref="CMwRefBuffer"/> class (TMSX format).
/// </summary>
public interface IMwRefBufferTMSX
{
}

/// <summary>
/// An interface for the <see cref="CMwRefBuffer"/> class (TMNESWC format).
/// </summary>
public interface IMwRefBufferTMNESWC
{
}

/// <summary>
/// An interface for the <see cref="CMwRefBuffer"/> class (TMU format).
/// </summary>
public interface IMwRefBufferTMU
{
}

/// <summary>
/// An interface for the <see cref="CMwRefBuffer"/> class (VSK5 format).
/// </summary>
public interface IMwRefBufferVSK5
{
}

/// <summary>
/// An interface for the <see cref="CMwRefBuffer"/> class (TMF format).
/// </summary>
public interface IMwRefBufferTMF
{
}

/// <summary>
/// An interface for the <see cref="CMwRefBuffer"/> class (TMT format).
/// </summary>
public interface IMwRefBufferTMT
{
}

/// <summary>
/// An interface for the <see cref="CMwRefBuffer"/> class (MP4 format).
/// </summary>
public interface IMwRefBufferMP4
{
}

/// <summary>
/// An interface for the <see cref="CMwRefBuffer"/> class (TM2020 format).
/// </summary>
public interface IMwRefBufferTM2020
{
}
