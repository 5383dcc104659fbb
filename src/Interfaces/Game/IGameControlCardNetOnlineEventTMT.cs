/*
 * Exposes the layout, legacy style, motion and object links of CGameControlCardNetOnlineEvent
 * through TMT-suffixed interfaces, with no create script. Each accessor downcasts `this` to that
 * class and forwards to its matching property, converting between node and interface types along
 * the way.
 */
using System;
using System.Collections.Generic;
using GBX.NET.Engines.Game;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Game;

public interface IGameControlCardNetOnlineEventTMT
{
    IControlLayoutTMT? Layout { get => (IControlLayoutTMT?)((CGameControlCardNetOnlineEvent)this).Layout; set => ((CGameControlCardNetOnlineEvent)this).Layout = value is null ? null : value as Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// The getter's explicit cast expects any stored non-null style to implement IControlStyleTMT,
    /// and null is returned as null.
    /// </summary>
    IControlStyleTMT? LegacyStyle { get => (IControlStyleTMT?)((CGameControlCardNetOnlineEvent)this).LegacyStyle; set => ((CGameControlCardNetOnlineEvent)this).LegacyStyle = value is null ? null : value as Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IMotionTMT? Motion { get => (IMotionTMT?)((CGameControlCardNetOnlineEvent)this).Motion; set => ((CGameControlCardNetOnlineEvent)this).Motion = value is null ? null : value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// Null in either direction means no list. Otherwise reads wrap
    /// GetObjectLinkInterfaceReferences in a new ScopedNodeList, and writes store converted
    /// CSceneObjectLink nodes.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTMT>? ObjectLink { get => ((CGameControlCardNetOnlineEvent)this).ObjectLink is null ? null : new ScopedNodeList<Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMT>(((CGameControlCardNetOnlineEvent)this).GetObjectLinkInterfaceReferences, true, "ObjectLink"); set => ((CGameControlCardNetOnlineEvent)this).ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMT>(value, false)); }
}
