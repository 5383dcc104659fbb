/*
 * Presents a CGameControlGrid through TMU interface types for its create script, layout, legacy
 * style, motion and object links. No state lives in the interface: each accessor casts this to
 * CGameControlGrid and uses that grid's property, so implementing it on another class makes the
 * accessors throw InvalidCastException. Getters cast stored nodes to TMU interfaces. Setters keep
 * only null or the concrete node class.
 */
namespace GBX.NET.Interfaces.Game;

#pragma warning disable

using System;
using System.Collections.Generic;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Scene;
using CGameControlGrid = GBX.NET.Engines.Game.CGameControlGrid;
using CGameControlCardManager = GBX.NET.Engines.Game.CGameControlCardManager;
using CGameControlGridCard = GBX.NET.Engines.Game.CGameControlGridCard;
using CMwCmdBlockMain = GBX.NET.Engines.MwFoundations.CMwCmdBlockMain;
using CControlLayout = GBX.NET.Engines.Control.CControlLayout;
using CControlStyle = GBX.NET.Engines.Control.CControlStyle;
using CMotion = GBX.NET.Engines.Motion.CMotion;
using CSceneObjectLink = GBX.NET.Engines.Scene.CSceneObjectLink;

public interface IGameControlGridTMU
{
    public IMwCmdBlockMainTMU CreateScript
    {
        // Null passes through. A stored script lacking IMwCmdBlockMainTMU makes this explicit cast
        // throw InvalidCastException.
        get => (IMwCmdBlockMainTMU)((CGameControlGrid)this).CreateScript;
        // Null clears the script and a CMwCmdBlockMain is stored as is. Any other
        // IMwCmdBlockMainTMU implementation is refused with ArgumentException.
        set => ((CGameControlGrid)this).CreateScript = value switch
        {
            null => null,
            CMwCmdBlockMain n => n,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    public IControlLayoutTMU Layout
    {
        get => (IControlLayoutTMU)((CGameControlGrid)this).Layout;
        set => ((CGameControlGrid)this).Layout = value switch
        {
            null => null,
            CControlLayout n => n,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    public IControlStyleTMU LegacyStyle
    {
        get => (IControlStyleTMU)((CGameControlGrid)this).LegacyStyle;
        // Uses the same rule as the other setters, so only a CControlStyle or null is ever stored.
        set => ((CGameControlGrid)this).LegacyStyle = value switch
        {
            null => null,
            CControlStyle n => n,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    public IMotionTMU Motion
    {
        get => (IMotionTMU)((CGameControlGrid)this).Motion;
        set => ((CGameControlGrid)this).Motion = value switch
        {
            null => null,
            CMotion n => n,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    public IReadOnlyList<ISceneObjectLinkTMU> ObjectLink
    {
        // Returns null when the grid has no list. Otherwise every read constructs a new
        // ScopedNodeList over the grid's GetObjectLinkInterfaceReferences rather than returning
        // the stored list itself.
        get => ((CGameControlGrid)this).ObjectLink != null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(((CGameControlGrid)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
        // Assigning null clears the list. Any other value is converted by
        // NodeInterfaceReferences.ToNodes and replaces the grid's list as a new NodeRefList.
        set => ((CGameControlGrid)this).ObjectLink = value == null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>(value, false));
    }
}
