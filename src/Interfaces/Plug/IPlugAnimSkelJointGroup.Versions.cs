using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// An interface for the <see cref="CPlugAnimSkelJointGroup"/> class.
/// </summary>
public interface IPlugAnimSkelJointGroup
{
}
