/*
 * Maps a CGameControlCardNetOnlineEvent's layout, legacy style, motion and object links to
 * MP4-suffixed interface types. Each member casts `this` to that class, so the interface works
 * only on instances of it. Getters cast the stored node to the interface and pass null through.
 * Setters accept null or a GBX.NET node of the matching concrete class.
 */
using System;
using System.Collections.Generic;
using GBX.NET.Engines.Game;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Game;

public interface IGameControlCardNetOnlineEventMP4
{
    /// <summary>
    /// Setting a custom IControlLayoutMP4 that is not a CControlLayout throws ArgumentException
    /// instead of storing it.
    /// </summary>
    IControlLayoutMP4? Layout { get => (IControlLayoutMP4?)((CGameControlCardNetOnlineEvent)this).Layout; set => ((CGameControlCardNetOnlineEvent)this).Layout = value is null ? null : value as Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IControlStyleMP4? LegacyStyle { get => (IControlStyleMP4?)((CGameControlCardNetOnlineEvent)this).LegacyStyle; set => ((CGameControlCardNetOnlineEvent)this).LegacyStyle = value is null ? null : value as Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IMotionMP4? Motion { get => (IMotionMP4?)((CGameControlCardNetOnlineEvent)this).Motion; set => ((CGameControlCardNetOnlineEvent)this).Motion = value is null ? null : value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// Reading returns null when no list is stored, and otherwise a fresh ScopedNodeList wrapper on
    /// each call.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkMP4>? ObjectLink { get => ((CGameControlCardNetOnlineEvent)this).ObjectLink is null ? null : new ScopedNodeList<Engines.Scene.CSceneObjectLink, ISceneObjectLinkMP4>(((CGameControlCardNetOnlineEvent)this).GetObjectLinkInterfaceReferences, true, "ObjectLink"); set => ((CGameControlCardNetOnlineEvent)this).ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, ISceneObjectLinkMP4>(value, false)); }
}
