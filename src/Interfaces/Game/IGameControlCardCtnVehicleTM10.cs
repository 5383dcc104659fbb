/*
 * Exposes a CGameControlCardCtnVehicle node through TM10 interface types. Each property casts the
 * implementing object to CGameControlCardCtnVehicle and reads or writes the node property of the
 * same name, so any other implementer gets an InvalidCastException. Getters cast the stored node
 * to the TM10 interface.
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

public interface IGameControlCardCtnVehicleTM10
{
    /// <summary>
    /// Null is stored as null. A non-null value that is not a CMwCmdBlockMain throws
    /// ArgumentException. A stored node that lacks the TM10 interface makes the getter throw
    /// InvalidCastException.
    /// </summary>
    IMwCmdBlockMainTM10 CreateScript { get { return (IMwCmdBlockMainTM10)((CGameControlCardCtnVehicle)this).CreateScript; } set { ((CGameControlCardCtnVehicle)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } }
    IControlLayoutTM10 Layout { get { return (IControlLayoutTM10)((CGameControlCardCtnVehicle)this).Layout; } set { ((CGameControlCardCtnVehicle)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } }
    IControlStyleTM10 LegacyStyle { get { return (IControlStyleTM10)((CGameControlCardCtnVehicle)this).LegacyStyle; } set { ((CGameControlCardCtnVehicle)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } }
    IMotionTM10 Motion { get { return (IMotionTM10)((CGameControlCardCtnVehicle)this).Motion; } set { ((CGameControlCardCtnVehicle)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } }
    IReadOnlyList<ISceneObjectLinkTM10>? ObjectLink
    {
        // Returns null when the underlying list is null; otherwise each read builds a new
        // ScopedNodeList over GetObjectLinkInterfaceReferences.
        get => ((CGameControlCardCtnVehicle)this).ObjectLink is null ? default : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(((CGameControlCardCtnVehicle)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        // Assigning replaces the underlying list with a new NodeRefList built from the given
        // interfaces by ToNodes.
        set => ((CGameControlCardCtnVehicle)this).ObjectLink = value is null ? null
            : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>(value, false));
    }
}
