/*
 * Presents a CGameControlGrid through MP3 interface types for its style, motion and object links.
 * Every accessor casts this to CGameControlGrid and works directly on that grid's properties, so
 * an implementer of any other class throws InvalidCastException. Setters accept null or the
 * concrete engine node and throw ArgumentException for anything else.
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

public interface IGameControlGridMP3
{
    public IControlStyleMP3 LegacyStyle
    {
        // A stored style that does not implement IControlStyleMP3 makes this cast throw. Null is
        // returned unchanged.
        get => (IControlStyleMP3)((CGameControlGrid)this).LegacyStyle;
        set => ((CGameControlGrid)this).LegacyStyle = value switch
        {
            null => null,
            CControlStyle n => n,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    public IMotionMP3 Motion
    {
        get => (IMotionMP3)((CGameControlGrid)this).Motion;
        set => ((CGameControlGrid)this).Motion = value switch
        {
            null => null,
            CMotion n => n,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    public IReadOnlyList<ISceneObjectLinkMP3> ObjectLink
    {
        // Yields null when the grid holds no list. Otherwise a new ScopedNodeList is built on each
        // read from the grid's GetObjectLinkInterfaceReferences.
        get => ((CGameControlGrid)this).ObjectLink != null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(((CGameControlGrid)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
        // Replaces the grid's list as a whole. The items are turned into nodes by
        // NodeInterfaceReferences.ToNodes and wrapped in a new NodeRefList.
        set => ((CGameControlGrid)this).ObjectLink = value == null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(value, false));
    }
}
