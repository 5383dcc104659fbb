/*
 * Presents a CGameControlGrid through VSK5 interface types for its create script, layout, legacy
 * style, motion and object links. Each accessor casts this to CGameControlGrid and reads or writes
 * the grid's own property, so the interface carries no state and fails with InvalidCastException
 * on any other implementer. Getters cast stored nodes to VSK5 interfaces. Setters take only null
 * or the concrete engine node.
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

public interface IGameControlGridVSK5
{
    public IMwCmdBlockMainVSK5 CreateScript
    {
        // A stored script that does not implement IMwCmdBlockMainVSK5 throws InvalidCastException.
        // Null is returned as null.
        get => (IMwCmdBlockMainVSK5)((CGameControlGrid)this).CreateScript;
        // Only a CMwCmdBlockMain or null is written. Other IMwCmdBlockMainVSK5 implementations
        // throw ArgumentException, so the grid field never holds a foreign object.
        set => ((CGameControlGrid)this).CreateScript = value switch
        {
            null => null,
            CMwCmdBlockMain n => n,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    public IControlLayoutVSK5 Layout
    {
        get => (IControlLayoutVSK5)((CGameControlGrid)this).Layout;
        set => ((CGameControlGrid)this).Layout = value switch
        {
            null => null,
            CControlLayout n => n,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    public IControlStyleVSK5 LegacyStyle
    {
        get => (IControlStyleVSK5)((CGameControlGrid)this).LegacyStyle;
        set => ((CGameControlGrid)this).LegacyStyle = value switch
        {
            null => null,
            CControlStyle n => n,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    public IMotionVSK5 Motion
    {
        get => (IMotionVSK5)((CGameControlGrid)this).Motion;
        // Null clears the motion, a CMotion is kept as is, and anything else throws.
        set => ((CGameControlGrid)this).Motion = value switch
        {
            null => null,
            CMotion n => n,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    public IReadOnlyList<ISceneObjectLinkVSK5> ObjectLink
    {
        // Yields null when the grid's list is null. Otherwise each read returns a freshly built
        // ScopedNodeList backed by the grid's GetObjectLinkInterfaceReferences.
        get => ((CGameControlGrid)this).ObjectLink != null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(((CGameControlGrid)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
        // Replaces the grid's whole list with a new NodeRefList made from the given items by
        // NodeInterfaceReferences.ToNodes. Null clears the list.
        set => ((CGameControlGrid)this).ObjectLink = value == null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>(value, false));
    }
}
