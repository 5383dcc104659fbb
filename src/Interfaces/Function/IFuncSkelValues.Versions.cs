using GBX.NET.Engines.Function;

namespace GBX.NET.Interfaces.Function;

/// <summary>
/// An interface for the <see cref="CFuncSkelValues"/> class (TM10 format).
/// </summary>
public interface IFuncSkelValuesTM10
{
}

/// <summary>
/// An interface for the <see cref="CFuncSkelValues"/> class (TMPU format).
/// </summary>
public interface IFuncSkelValuesTMPU
{
}

/// <summary>
/// An interface for the <see cref="CFuncSkelValues"/> class (TMSX format).
/// </summary>
public interface IFuncSkelValuesTMSX
{
}

/// <summary>
/// An interface for the <see cref="CFuncSkelValues"/> class (TMNESWC format).
/// </summary>
public interface IFuncSkelValuesTMNESWC
{
}

/// <summary>
/// An interface for the <see cref="CFuncSkelValues"/> class (TMU format).
/// </summary>
public interface IFuncSkelValuesTMU
{
}

/// <summary>
/// An interface for the <see cref="CFuncSkelValues"/> class (VSK5 format).
/// </summary>
public interface IFuncSkelValuesVSK5
{
}

/// <summary>
/// An interface for the <see cref="CFuncSkelValues"/> class (TMF format).
/// </summary>
public interface IFuncSkelValuesTMF
{
}
