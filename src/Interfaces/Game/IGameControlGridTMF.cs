/*
 * Presents a CGameControlGrid through TMF interface types covering its create script, layout,
 * legacy style, motion and object links. The interface holds no data: each accessor casts this to
 * CGameControlGrid and works on that grid's own property, so any other implementer throws
 * InvalidCastException. Getters cast the stored node to its TMF interface. Setters accept only
 * null or the concrete engine node and refuse other implementations with ArgumentException.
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

public interface IGameControlGridTMF
{
    public IMwCmdBlockMainTMF CreateScript
    {
        // Null stays null. A stored script that does not implement IMwCmdBlockMainTMF makes the
        // cast throw.
        get => (IMwCmdBlockMainTMF)((CGameControlGrid)this).CreateScript;
        // A CMwCmdBlockMain is stored unchanged and null clears the script. An object that only
        // implements IMwCmdBlockMainTMF is rejected.
        set => ((CGameControlGrid)this).CreateScript = value switch
        {
            null => null,
            CMwCmdBlockMain n => n,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    public IControlLayoutTMF Layout
    {
        get => (IControlLayoutTMF)((CGameControlGrid)this).Layout;
        // Uses the same three-way switch, so the grid's layout is always a CControlLayout or null.
        set => ((CGameControlGrid)this).Layout = value switch
        {
            null => null,
            CControlLayout n => n,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    public IControlStyleTMF LegacyStyle
    {
        get => (IControlStyleTMF)((CGameControlGrid)this).LegacyStyle;
        set => ((CGameControlGrid)this).LegacyStyle = value switch
        {
            null => null,
            CControlStyle n => n,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    public IMotionTMF Motion
    {
        get => (IMotionTMF)((CGameControlGrid)this).Motion;
        set => ((CGameControlGrid)this).Motion = value switch
        {
            null => null,
            CMotion n => n,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    public IReadOnlyList<ISceneObjectLinkTMF> ObjectLink
    {
        // Returns null when the grid has no list. Otherwise a fresh ScopedNodeList is created on
        // every read around the grid's GetObjectLinkInterfaceReferences, so two reads return two
        // different wrappers.
        get => ((CGameControlGrid)this).ObjectLink != null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(((CGameControlGrid)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
        // The whole list is replaced, not merged. The items go through
        // NodeInterfaceReferences.ToNodes into a new NodeRefList, and null clears the list.
        set => ((CGameControlGrid)this).ObjectLink = value == null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(value, false));
    }
}
