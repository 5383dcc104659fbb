/*
 * Projects CGameControlCardNetOnlineEvent onto TMF-suffixed interfaces for its create script,
 * layout, legacy style, motion and object links. Each default member casts `this` to the class and
 * forwards to its property, so all state lives on the node. Reads cast the stored node to the TMF
 * interface. Writes unwrap the interface back to the concrete node type and reject anything else.
 */
using System;
using System.Collections.Generic;
using GBX.NET.Engines.Game;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Game;

public interface IGameControlCardNetOnlineEventTMF
{
    /// <summary>
    /// The value must be a CMwCmdBlockMain node. Null clears the script, and any other
    /// implementation throws ArgumentException.
    /// </summary>
    IMwCmdBlockMainTMF? CreateScript { get => (IMwCmdBlockMainTMF?)((CGameControlCardNetOnlineEvent)this).CreateScript; set => ((CGameControlCardNetOnlineEvent)this).CreateScript = value is null ? null : value as Engines.MwFoundations.CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IControlLayoutTMF? Layout { get => (IControlLayoutTMF?)((CGameControlCardNetOnlineEvent)this).Layout; set => ((CGameControlCardNetOnlineEvent)this).Layout = value is null ? null : value as Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IControlStyleTMF? LegacyStyle { get => (IControlStyleTMF?)((CGameControlCardNetOnlineEvent)this).LegacyStyle; set => ((CGameControlCardNetOnlineEvent)this).LegacyStyle = value is null ? null : value as Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IMotionTMF? Motion { get => (IMotionTMF?)((CGameControlCardNetOnlineEvent)this).Motion; set => ((CGameControlCardNetOnlineEvent)this).Motion = value is null ? null : value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// A new ScopedNodeList is built on every read, so compare contents, not wrapper identity. A
    /// write replaces the stored list with a new collection of converted CSceneObjectLink nodes.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTMF>? ObjectLink { get => ((CGameControlCardNetOnlineEvent)this).ObjectLink is null ? null : new ScopedNodeList<Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMF>(((CGameControlCardNetOnlineEvent)this).GetObjectLinkInterfaceReferences, true, "ObjectLink"); set => ((CGameControlCardNetOnlineEvent)this).ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMF>(value, false)); }
}
