/*
 * Declares a list container control with no fields of its own; only its class id is set, both
 * statically and through GetId.
 */
using GBX.NET.Interfaces.Control;

namespace GBX.NET.Engines.Control;

/// <summary>
/// GameBox class <c>CControlList</c> (0x0700F000).
/// </summary>
public partial class CControlList : CControlContainer, IClass,
    IControlListTM10, IControlListTMPU, IControlListTMSX, IControlListTMNESWC, IControlListTMU,
    IControlListVSK5, IControlListTMF, IControlListMP3, IControlListTMT, IControlListMP4, IControlListTM2020
{
    public static uint Id => 0x0700F000;

    internal override uint GetId() => Id;
}
