using GBX.NET.Engines.Control;

namespace GBX.NET.Interfaces.Control;

/// <summary>
/// An interface for the <see cref="CControlLayout"/> class.
/// </summary>
public interface IControlLayout
{
}

/// <summary>
/// An interface for the <see cref="CControlLayout"/> class (TM10 format).
/// </summary>
public interface IControlLayoutTM10
{
}

/// <summary>
/// An interface for the <see cref="CControlLayout"/> class (TMPU format).
/// </summary>
public interface IControlLayoutTMPU
{
}

/// <summary>
/// An interface for the <see cref="CControlLayout"/> class (TMSX format).
/// </summary>
public interface IControlLayoutTMSX
{
}

/// <summary>
/// An interface for the <see cref="CControlLayout"/> class (TMNESWC format).
/// </summary>
public interface IControlLayoutTMNESWC
{
}

/// <summary>
/// An interface for the <see cref="CControlLayout"/> class (TMU format).
/// </summary>
public interface IControlLayoutTMU
{
}

/// <summary>
/// An interface for the <see cref="CControlLayout"/> class (VSK5 format).
/// </summary>
public interface IControlLayoutVSK5
{
}

/// <summary>
/// An interface for the <see cref="CControlLayout"/> class (TMF format).
/// </summary>
public interface IControlLayoutTMF
{
}

/// <summary>
/// An interface for the <see cref="CControlLayout"/> class (TMT format).
/// </summary>
public interface IControlLayoutTMT
{
}

/// <summary>
/// An interface for the <see cref="CControlLayout"/> class (MP4 format).
/// </summary>
public interface IControlLayoutMP4
{
}

/// <summary>
/// An interface for the <see cref="CControlLayout"/> class (TM2020 format).
/// </summary>
public interface IControlLayoutTM2020
{
}
