using GBX.NET.Engines.Function;

namespace GBX.NET.Interfaces.Function;

/// <summary>
/// An interface for the <see cref="CFuncEnum"/> class.
/// </summary>
public interface IFuncEnum
{
}

/// <summary>
/// An interface for the <see cref="CFuncEnum"/> class (TMNESWC format).
/// </summary>
public interface IFuncEnumTMNESWC
{
}

/// <summary>
/// An interface for the <see cref="CFuncEnum"/> class (TMU format).
/// </summary>
public interface IFuncEnumTMU
{
}
