/*
 * Provides TMT interface views of a CGameControlGrid's layout, legacy style, motion and object
 * links. Every accessor forwards to the implementing grid by casting this, which throws
 * InvalidCastException if the implementer is any other class. Reads cast the stored node to the
 * TMT interface type. Writes store null or the concrete engine node and throw ArgumentException
 * for other objects.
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

public interface IGameControlGridTMT
{
    public IControlLayoutTMT Layout
    {
        // Null is returned unchanged. A stored layout that does not implement IControlLayoutTMT
        // throws InvalidCastException.
        get => (IControlLayoutTMT)((CGameControlGrid)this).Layout;
        set => ((CGameControlGrid)this).Layout = value switch
        {
            null => null,
            CControlLayout n => n,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    public IControlStyleTMT LegacyStyle
    {
        get => (IControlStyleTMT)((CGameControlGrid)this).LegacyStyle;
        // The switch lets only null or a CControlStyle reach the grid. Any other IControlStyleTMT
        // implementation is refused.
        set => ((CGameControlGrid)this).LegacyStyle = value switch
        {
            null => null,
            CControlStyle n => n,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    public IMotionTMT Motion
    {
        get => (IMotionTMT)((CGameControlGrid)this).Motion;
        set => ((CGameControlGrid)this).Motion = value switch
        {
            null => null,
            CMotion n => n,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    public IReadOnlyList<ISceneObjectLinkTMT> ObjectLink
    {
        // A null list on the grid gives null here, not an empty list. A non-null list is wrapped
        // in a new ScopedNodeList on each read, using the grid's GetObjectLinkInterfaceReferences.
        get => ((CGameControlGrid)this).ObjectLink != null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(((CGameControlGrid)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
        // Setting replaces the grid's list with a new NodeRefList built by
        // NodeInterfaceReferences.ToNodes from the given items. Setting null clears it.
        set => ((CGameControlGrid)this).ObjectLink = value == null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(value, false));
    }
}
