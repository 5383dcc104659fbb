/*
 * Presents a CGameControlCardCtnVehicle node through TMU interface types. Every accessor casts the
 * implementing object to CGameControlCardCtnVehicle, so any other implementer throws
 * InvalidCastException. Getters cast the stored node to its TMU interface, and setters accept null
 * or the concrete node class only.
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

public interface IGameControlCardCtnVehicleTMU
{
    /// <summary>
    /// A non-null value that is not a CMwCmdBlockMain throws ArgumentException. Reading a node
    /// without IMwCmdBlockMainTMU throws InvalidCastException.
    /// </summary>
    IMwCmdBlockMainTMU CreateScript { get { return (IMwCmdBlockMainTMU)((CGameControlCardCtnVehicle)this).CreateScript; } set { ((CGameControlCardCtnVehicle)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } }
    IControlLayoutTMU Layout { get { return (IControlLayoutTMU)((CGameControlCardCtnVehicle)this).Layout; } set { ((CGameControlCardCtnVehicle)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } }
    IControlStyleTMU LegacyStyle { get { return (IControlStyleTMU)((CGameControlCardCtnVehicle)this).LegacyStyle; } set { ((CGameControlCardCtnVehicle)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } }
    IMotionTMU Motion { get { return (IMotionTMU)((CGameControlCardCtnVehicle)this).Motion; } set { ((CGameControlCardCtnVehicle)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } }
    IReadOnlyList<ISceneObjectLinkTMU>? ObjectLink
    {
        // Null for a null list; otherwise every read constructs a new ScopedNodeList over
        // GetObjectLinkInterfaceReferences.
        get => ((CGameControlCardCtnVehicle)this).ObjectLink is null ? default : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(((CGameControlCardCtnVehicle)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        // A null value clears the list; otherwise a new NodeRefList is built by converting the
        // given interfaces with ToNodes.
        set => ((CGameControlCardCtnVehicle)this).ObjectLink = value is null ? null
            : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>(value, false));
    }
}
