/*
 * Presents a CGameControlCardCtnVehicle node through TMNESWC interface types. Every property first
 * casts the implementing object to CGameControlCardCtnVehicle, so only that class can implement
 * this interface without an InvalidCastException. Reads cast the stored node up to the TMNESWC
 * interface, and writes unwrap the interface back to the concrete node class.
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

public interface IGameControlCardCtnVehicleTMNESWC
{
    IMwCmdBlockMainTMNESWC CreateScript { get { return (IMwCmdBlockMainTMNESWC)((CGameControlCardCtnVehicle)this).CreateScript; } set { ((CGameControlCardCtnVehicle)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } }
    /// <summary>
    /// Null clears Layout. Any other value must be a CControlLayout instance, or ArgumentException
    /// is thrown before the property changes.
    /// </summary>
    IControlLayoutTMNESWC Layout { get { return (IControlLayoutTMNESWC)((CGameControlCardCtnVehicle)this).Layout; } set { ((CGameControlCardCtnVehicle)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } }
    IControlStyleTMNESWC LegacyStyle { get { return (IControlStyleTMNESWC)((CGameControlCardCtnVehicle)this).LegacyStyle; } set { ((CGameControlCardCtnVehicle)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } }
    IMotionTMNESWC Motion { get { return (IMotionTMNESWC)((CGameControlCardCtnVehicle)this).Motion; } set { ((CGameControlCardCtnVehicle)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } }
    IReadOnlyList<ISceneObjectLinkTMNESWC>? ObjectLink
    {
        // Yields null for a null underlying list; otherwise a fresh ScopedNodeList wrapper is
        // built on every read.
        get => ((CGameControlCardCtnVehicle)this).ObjectLink is null ? default : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(((CGameControlCardCtnVehicle)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        // A null value clears the list; otherwise ToNodes converts each interface to
        // CSceneObjectLink for a new NodeRefList.
        set => ((CGameControlCardCtnVehicle)this).ObjectLink = value is null ? null
            : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>(value, false));
    }
}
