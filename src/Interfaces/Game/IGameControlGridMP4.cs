/*
 * Gives MP4 interface views of a CGameControlGrid's layout, style, motion and object links. The
 * interface has no fields: every getter and setter forwards to the grid that implements it, and
 * casting this fails with InvalidCastException on any other implementer. Reads cast the stored
 * node to the MP4 interface. Writes take only null or the concrete node class.
 */
namespace GBX.NET.Interfaces.Game;

#pragma warning disable

using System;
using System.Collections.Generic;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;
using CGameControlGrid = GBX.NET.Engines.Game.CGameControlGrid;
using CGameControlCardManager = GBX.NET.Engines.Game.CGameControlCardManager;
using CGameControlGridCard = GBX.NET.Engines.Game.CGameControlGridCard;
using CMwCmdBlockMain = GBX.NET.Engines.MwFoundations.CMwCmdBlockMain;
using CControlLayout = GBX.NET.Engines.Control.CControlLayout;
using CControlStyle = GBX.NET.Engines.Control.CControlStyle;
using CMotion = GBX.NET.Engines.Motion.CMotion;
using CSceneObjectLink = GBX.NET.Engines.Scene.CSceneObjectLink;

public interface IGameControlGridMP4
{
    public IControlLayoutMP4 Layout
    {
        // Null passes through. A stored layout lacking IControlLayoutMP4 throws
        // InvalidCastException here.
        get => (IControlLayoutMP4)((CGameControlGrid)this).Layout;
        // The switch maps null to null and keeps a CControlLayout as is. Any other
        // IControlLayoutMP4 implementation causes ArgumentException, so the grid's field only ever
        // holds engine nodes.
        set => ((CGameControlGrid)this).Layout = value switch
        {
            null => null,
            CControlLayout n => n,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    public IControlStyleMP4 LegacyStyle
    {
        get => (IControlStyleMP4)((CGameControlGrid)this).LegacyStyle;
        set => ((CGameControlGrid)this).LegacyStyle = value switch
        {
            null => null,
            CControlStyle n => n,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    public IMotionMP4 Motion
    {
        get => (IMotionMP4)((CGameControlGrid)this).Motion;
        set => ((CGameControlGrid)this).Motion = value switch
        {
            null => null,
            CMotion n => n,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    public IReadOnlyList<ISceneObjectLinkMP4> ObjectLink
    {
        // Returns null when the grid's list is null, so callers must check for it. Otherwise each
        // call returns a newly built ScopedNodeList over GetObjectLinkInterfaceReferences.
        get => ((CGameControlGrid)this).ObjectLink != null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(((CGameControlGrid)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
        // Null clears the grid's list. Any other value is converted with
        // NodeInterfaceReferences.ToNodes and stored as a new NodeRefList that replaces the
        // previous list.
        set => ((CGameControlGrid)this).ObjectLink = value == null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(value, false));
    }
}
