using GBX.NET.Interfaces.Hms;

namespace GBX.NET.Engines.Hms;

/// <summary>
/// GameBox class <c>CHmsPortal</c> (0x06006000). A portal of a <see cref="Scene.CSceneGate"/>.
/// </summary>
public partial class CHmsPortal : CMwNod, IClass,
    IHmsPortal,
    IHmsPortalTM10,
    IHmsPortalTMPU,
    IHmsPortalTMSX,
    IHmsPortalTMNESWC,
    IHmsPortalTMU,
    IHmsPortalVSK5,
    IHmsPortalTMF
{
    public static uint Id => 0x06006000;

    internal override uint GetId() => Id;
}
