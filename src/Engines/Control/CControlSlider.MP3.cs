using GBX.NET.Interfaces.Control;

namespace GBX.NET.Engines.Control;

public partial class CControlSlider : IControlSliderTMPU
{
}
