using GBX.NET.Interfaces.Control;

namespace GBX.NET.Engines.Control;

/// <summary>
/// CControlSlider (0x0700B000). The layout, style, motion and object links that its interface
/// views read come from <see cref="CControlBase"/>.
/// </summary>
public partial class CControlSlider : CControlBase, IClass,
	IControlSliderTMNESWC,
	IControlSliderTMU,
	IControlSliderVSK5,
	IControlSliderTMF,
	IControlSliderMP3,
	IControlSliderTMT,
	IControlSliderMP4,
	IControlSliderTM2020
{
	public static new uint Id => 0x0700B000;

	internal override uint GetId() => Id;
}
