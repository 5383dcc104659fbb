/*
 * Maps VSK5 interface properties onto a CGameControlCardCtnVehicle node. Each accessor casts the
 * implementing object to CGameControlCardCtnVehicle, so another implementer fails with
 * InvalidCastException. Getters cast the stored node to the VSK5 interface. Setters pass null
 * through and require the concrete node class otherwise.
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

public interface IGameControlCardCtnVehicleVSK5
{
    IMwCmdBlockMainVSK5 CreateScript { get { return (IMwCmdBlockMainVSK5)((CGameControlCardCtnVehicle)this).CreateScript; } set { ((CGameControlCardCtnVehicle)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } }
    /// <summary>
    /// Null clears Layout; a value that is not a CControlLayout instance throws ArgumentException
    /// before anything is assigned.
    /// </summary>
    IControlLayoutVSK5 Layout { get { return (IControlLayoutVSK5)((CGameControlCardCtnVehicle)this).Layout; } set { ((CGameControlCardCtnVehicle)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } }
    IControlStyleVSK5 LegacyStyle { get { return (IControlStyleVSK5)((CGameControlCardCtnVehicle)this).LegacyStyle; } set { ((CGameControlCardCtnVehicle)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } }
    IMotionVSK5 Motion { get { return (IMotionVSK5)((CGameControlCardCtnVehicle)this).Motion; } set { ((CGameControlCardCtnVehicle)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } }
    IReadOnlyList<ISceneObjectLinkVSK5>? ObjectLink
    {
        // Returns null when the node's list is null; otherwise each read yields a new
        // ScopedNodeList over GetObjectLinkInterfaceReferences.
        get => ((CGameControlCardCtnVehicle)this).ObjectLink is null ? default : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(((CGameControlCardCtnVehicle)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        // Stores a new NodeRefList converted by ToNodes, or null when value is null.
        set => ((CGameControlCardCtnVehicle)this).ObjectLink = value is null ? null
            : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>(value, false));
    }
}
