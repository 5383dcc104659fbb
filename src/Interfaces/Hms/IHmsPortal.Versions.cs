using GBX.NET.Engines.Hms;

namespace GBX.NET.Interfaces.Hms;

/// <summary>
/// An interface for the <see cref="CHmsPortal"/> class.
/// </summary>
public interface IHmsPortal
{
}

/// <summary>
/// An interface for the <see cref="CHmsPortal"/> class (TM10 format).
/// </summary>
public interface IHmsPortalTM10 : IHmsPortal
{
}

/// <summary>
/// An interface for the <see cref="CHmsPortal"/> class (TMPU format).
/// </summary>
public interface IHmsPortalTMPU : IHmsPortal
{
}

/// <summary>
/// An interface for the <see cref="CHmsPortal"/> class (TMSX format).
/// </summary>
public interface IHmsPortalTMSX : IHmsPortal
{
}

/// <summary>
/// An interface for the <see cref="CHmsPortal"/> class (TMNESWC format).
/// </summary>
public interface IHmsPortalTMNESWC : IHmsPortal
{
}

/// <summary>
/// An interface for the <see cref="CHmsPortal"/> class (TMU format).
/// </summary>
public interface IHmsPortalTMU : IHmsPortal
{
}

/// <summary>
/// An interface for the <see cref="CHmsPortal"/> class (VSK5 format).
/// </summary>
public interface IHmsPortalVSK5 : IHmsPortal
{
}

/// <summary>
/// An interface for the <see cref="CHmsPortal"/> class (TMF format).
/// </summary>
public interface IHmsPortalTMF : IHmsPortal
{
}
