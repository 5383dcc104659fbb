using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// An interface for the <see cref="CPlugGameSkin"/> class.
/// </summary>
public interface IPlugGameSkin
{
}

/// <summary>
/// An interface for the <see cref="CPlugGameSkin"/> class (TM2020 format).
/// </summary>
public interface IPlugGameSkinTM2020
{
}
