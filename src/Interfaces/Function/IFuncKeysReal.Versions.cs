using GBX.NET.Engines.Function;

namespace GBX.NET.Interfaces.Function;

/// <summary>
/// An interface for the <see cref="CFuncKeysReal"/> class.
/// </summary>
public interface IFuncKeysReal
{
}

/// <summary>
/// An interface for the <see cref="CFuncKeysReal"/> class (MP4 format).
/// </summary>
public interface IFuncKeysRealMP4
{
}
