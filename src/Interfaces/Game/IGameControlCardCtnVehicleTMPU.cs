/*
 * Maps TMPU interface properties onto a CGameControlCardCtnVehicle node. Each accessor casts the
 * implementing object to CGameControlCardCtnVehicle, so another implementer fails with
 * InvalidCastException. Getters cast the stored node to its TMPU interface. Setters pass null
 * through and require the concrete node class for any other value.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Game;

public interface IGameControlCardCtnVehicleTMPU
{
    IMwCmdBlockMainTMPU CreateScript { get { return (IMwCmdBlockMainTMPU)((CGameControlCardCtnVehicle)this).CreateScript; } set { ((CGameControlCardCtnVehicle)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } }
    IControlLayoutTMPU Layout { get { return (IControlLayoutTMPU)((CGameControlCardCtnVehicle)this).Layout; } set { ((CGameControlCardCtnVehicle)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } }
    /// <summary>
    /// A getter fails with InvalidCastException when the stored CControlStyle does not implement
    /// IControlStyleTMPU; the setter throws ArgumentException for a non-CControlStyle value.
    /// </summary>
    IControlStyleTMPU LegacyStyle { get { return (IControlStyleTMPU)((CGameControlCardCtnVehicle)this).LegacyStyle; } set { ((CGameControlCardCtnVehicle)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } }
    IMotionTMPU Motion { get { return (IMotionTMPU)((CGameControlCardCtnVehicle)this).Motion; } set { ((CGameControlCardCtnVehicle)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } }
    IReadOnlyList<ISceneObjectLinkTMPU>? ObjectLink
    {
        // Null when the node's list is null; otherwise each read returns a new ScopedNodeList over
        // GetObjectLinkInterfaceReferences.
        get => ((CGameControlCardCtnVehicle)this).ObjectLink is null ? default : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(((CGameControlCardCtnVehicle)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        // Stores a new NodeRefList made by ToNodes, or null when value is null.
        set => ((CGameControlCardCtnVehicle)this).ObjectLink = value is null ? null
            : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>(value, false));
    }
}
