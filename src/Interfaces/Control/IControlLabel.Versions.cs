using GBX.NET.Engines.Control;

namespace GBX.NET.Interfaces.Control;

/// <summary>
/// Declares no members of its own; <see cref="IControlLabelMembers2{T0}"/> derives from it.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IControlLabelMembers1
{
}

/// <summary>
/// Declares no members of its own; <see cref="IControlLabelTMSX"/> derives from it, so a
/// <see cref="CControlLabel"/> takes it on. No class of its own stands for it.
/// </summary>
public interface IControlLabelNoStyle
{
}

/// <summary>
/// Declares no members of its own; <see cref="IControlLabelTMSX"/> derives from it, so a
/// <see cref="CControlLabel"/> takes it on. No class of its own stands for it.
/// </summary>
public interface IControlUiInteractiveTMSX
{
}
