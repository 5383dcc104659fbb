/*
 * Presents a CGameControlGridCard through TM10 interface types. Each property reads or writes the
 * matching property of the card itself, so the interface keeps no state of its own. It only works
 * when the implementer really is a CGameControlGridCard, because any other object fails the cast
 * with InvalidCastException. Getters cast the stored node to its TM10 interface, and setters store
 * only engine nodes or null.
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

public interface IGameControlGridCardTM10
{
    public IMwCmdBlockMainTM10 CreateScript
    {
        // Null stays null. A stored script node that does not implement IMwCmdBlockMainTM10 makes
        // this cast throw InvalidCastException.
        get => (IMwCmdBlockMainTM10)((CGameControlGridCard)this).CreateScript;
        // Null clears the reference and a CMwCmdBlockMain is stored unchanged. An object that
        // implements IMwCmdBlockMainTM10 without being that node class is refused with
        // ArgumentException.
        set => ((CGameControlGridCard)this).CreateScript = value switch
        {
            null => null,
            CMwCmdBlockMain n => n,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    public IControlLayoutTM10 Layout
    {
        get => (IControlLayoutTM10)((CGameControlGridCard)this).Layout;
        // Uses the same three-way switch as CreateScript, so only a CControlLayout or null ever
        // reaches the card.
        set => ((CGameControlGridCard)this).Layout = value switch
        {
            null => null,
            CControlLayout n => n,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    public IControlStyleTM10 LegacyStyle
    {
        get => (IControlStyleTM10)((CGameControlGridCard)this).LegacyStyle;
        set => ((CGameControlGridCard)this).LegacyStyle = value switch
        {
            null => null,
            CControlStyle n => n,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    public IMotionTM10 Motion
    {
        get => (IMotionTM10)((CGameControlGridCard)this).Motion;
        set => ((CGameControlGridCard)this).Motion = value switch
        {
            null => null,
            CMotion n => n,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    public IReadOnlyList<ISceneObjectLinkTM10> ObjectLink
    {
        // Returns null, not an empty list, when the card has no list. Otherwise every read builds
        // a new ScopedNodeList over the card's GetObjectLinkInterfaceReferences, so two reads give
        // two different wrapper objects.
        get => ((CGameControlGridCard)this).ObjectLink != null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(((CGameControlGridCard)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
        // Assigning replaces the card's whole list with a new NodeRefList made by
        // NodeInterfaceReferences.ToNodes from the given items. Assigning null clears the list.
        set => ((CGameControlGridCard)this).ObjectLink = value == null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>(value, false));
    }
}
