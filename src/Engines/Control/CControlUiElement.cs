/*
 * Ties this UI element node to its class id and to each per-game interface it lists; GetId returns
 * the static Id, so a base reference reports this class.
 */
using GBX.NET.Interfaces.Control;

namespace GBX.NET.Engines.Control;

/// <summary>
/// GameBox class <c>CControlUiElement</c> (0x07004000).
/// </summary>
public partial class CControlUiElement : CControlContainer, IClass,
    IControlUiElementTM10, IControlUiElementTMPU, IControlUiElementTMSX, IControlUiElementTMNESWC,
    IControlUiElementTMU, IControlUiElementVSK5, IControlUiElementTMF, IControlUiElementMP3,
    IControlUiElementTMT, IControlUiElementMP4, IControlUiElementTM2020
{
    public static uint Id => 0x07004000;

    internal override uint GetId() => Id;
}
