/*
 * Exposes a CGameControlCardCtnVehicle node through TMSX interface types. Each property casts the
 * implementing object to CGameControlCardCtnVehicle, which makes that class the only implementer
 * that avoids an InvalidCastException. Getters cast the stored node to the TMSX interface, and
 * setters convert back to the concrete node class.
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

public interface IGameControlCardCtnVehicleTMSX
{
    IMwCmdBlockMainTMSX CreateScript { get { return (IMwCmdBlockMainTMSX)((CGameControlCardCtnVehicle)this).CreateScript; } set { ((CGameControlCardCtnVehicle)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } }
    IControlLayoutTMSX Layout { get { return (IControlLayoutTMSX)((CGameControlCardCtnVehicle)this).Layout; } set { ((CGameControlCardCtnVehicle)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } }
    IControlStyleTMSX LegacyStyle { get { return (IControlStyleTMSX)((CGameControlCardCtnVehicle)this).LegacyStyle; } set { ((CGameControlCardCtnVehicle)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } }
    /// <summary>
    /// Null assigns null to Motion; a value that is not a CMotion throws ArgumentException, so an
    /// IMotionTMSX from another implementation is refused.
    /// </summary>
    IMotionTMSX Motion { get { return (IMotionTMSX)((CGameControlCardCtnVehicle)this).Motion; } set { ((CGameControlCardCtnVehicle)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } }
    IReadOnlyList<ISceneObjectLinkTMSX>? ObjectLink
    {
        // A null underlying list gives null; otherwise a new ScopedNodeList wraps
        // GetObjectLinkInterfaceReferences on each read.
        get => ((CGameControlCardCtnVehicle)this).ObjectLink is null ? default : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(((CGameControlCardCtnVehicle)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        // Replaces the node's list with a new NodeRefList from ToNodes, or sets it to null.
        set => ((CGameControlCardCtnVehicle)this).ObjectLink = value is null ? null
            : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>(value, false));
    }
}
