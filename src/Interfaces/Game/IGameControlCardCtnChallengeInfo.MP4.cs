/*
 * Forwards the layout, legacy style, motion and object-link properties of
 * CGameControlCardCtnChallengeInfo to MP4-typed interface views. Every accessor casts this to that
 * class, so the members work only when the implementer is that node. Reads cast the stored node to
 * the MP4 interface. Writes need the concrete engine type.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;
using System;
using System.Collections.Generic;

namespace GBX.NET.Interfaces.Game;

public interface IGameControlCardCtnChallengeInfoMP4
{
    /// <summary>Scene control UI layout</summary>
    IControlLayoutMP4? Layout
    {
        // A stored null passes through. A stored layout that does not implement IControlLayoutMP4
        // makes the cast throw InvalidCastException.
        get => (IControlLayoutMP4?)((CGameControlCardCtnChallengeInfo)this).Layout;
        // An object that only implements IControlLayoutMP4 is rejected with ArgumentException,
        // because the property holds a CControlLayout.
        set => ((CGameControlCardCtnChallengeInfo)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", "value");
    }

    /// <summary>Scene control UI style</summary>
    IControlStyleMP4? LegacyStyle
    {
        get => (IControlStyleMP4?)((CGameControlCardCtnChallengeInfo)this).LegacyStyle;
        set => ((CGameControlCardCtnChallengeInfo)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", "value");
    }

    /// <summary>Scene motion element</summary>
    IMotionMP4? Motion
    {
        get => (IMotionMP4?)((CGameControlCardCtnChallengeInfo)this).Motion;
        set => ((CGameControlCardCtnChallengeInfo)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", "value");
    }

    /// <summary>Scene object links</summary>
    IReadOnlyList<ISceneObjectLinkMP4>? ObjectLink
    {
        // Each read returns a fresh wrapper over GetObjectLinkInterfaceReferences rather than the
        // stored list itself.
        get => ((CGameControlCardCtnChallengeInfo)this).ObjectLink is not null
            ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(((CGameControlCardCtnChallengeInfo)this).GetObjectLinkInterfaceReferences, true, "ObjectLink")
            : null;
        // Assigning replaces the whole list with a new NodeRefList made by
        // NodeInterfaceReferences.ToNodes from the given interfaces. Null clears it.
        set => ((CGameControlCardCtnChallengeInfo)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(value, false));
    }
}
