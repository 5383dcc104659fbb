using GBX.NET.Interfaces.Control;

namespace GBX.NET.Engines.Control;

/// <summary>
/// CControlSlider Control Family class
/// </summary>
public partial class CControlSlider : IControlSliderTM10
{
}
