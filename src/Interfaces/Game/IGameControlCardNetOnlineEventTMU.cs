/*
 * Provides TMU-suffixed typed views of a CGameControlCardNetOnlineEvent's create script, layout,
 * legacy style, motion and object links. Every member casts `this` to that class, so only its
 * instances can use these default members. The node's own properties hold all state, and the
 * interface adds none.
 */
using System;
using System.Collections.Generic;
using GBX.NET.Engines.Game;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Game;

public interface IGameControlCardNetOnlineEventTMU
{
    /// <summary>
    /// Accepts null to clear the script. A non-null value is kept only if it is a CMwCmdBlockMain;
    /// otherwise ArgumentException is thrown.
    /// </summary>
    IMwCmdBlockMainTMU? CreateScript { get => (IMwCmdBlockMainTMU?)((CGameControlCardNetOnlineEvent)this).CreateScript; set => ((CGameControlCardNetOnlineEvent)this).CreateScript = value is null ? null : value as Engines.MwFoundations.CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IControlLayoutTMU? Layout { get => (IControlLayoutTMU?)((CGameControlCardNetOnlineEvent)this).Layout; set => ((CGameControlCardNetOnlineEvent)this).Layout = value is null ? null : value as Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IControlStyleTMU? LegacyStyle { get => (IControlStyleTMU?)((CGameControlCardNetOnlineEvent)this).LegacyStyle; set => ((CGameControlCardNetOnlineEvent)this).LegacyStyle = value is null ? null : value as Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IMotionTMU? Motion { get => (IMotionTMU?)((CGameControlCardNetOnlineEvent)this).Motion; set => ((CGameControlCardNetOnlineEvent)this).Motion = value is null ? null : value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// The getter yields null when the node has no list, and otherwise a new ScopedNodeList on each
    /// call. The setter converts the items with ToNodes and stores a fresh collection.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTMU>? ObjectLink { get => ((CGameControlCardNetOnlineEvent)this).ObjectLink is null ? null : new ScopedNodeList<Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMU>(((CGameControlCardNetOnlineEvent)this).GetObjectLinkInterfaceReferences, true, "ObjectLink"); set => ((CGameControlCardNetOnlineEvent)this).ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMU>(value, false)); }
}
