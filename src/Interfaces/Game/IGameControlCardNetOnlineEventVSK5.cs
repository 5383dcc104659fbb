/*
 * Maps the create script, layout, legacy style, motion and object links of
 * CGameControlCardNetOnlineEvent to VSK5-suffixed interface types. Each default member casts
 * `this` to that class and forwards reads and writes to the node property of the same name.
 * Single-node reads cast the stored node to the VSK5 interface. Writes accept null or the concrete
 * GBX.NET node and throw ArgumentException for any other implementation.
 */
using System;
using System.Collections.Generic;
using GBX.NET.Engines.Game;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Game;

public interface IGameControlCardNetOnlineEventVSK5
{
    IMwCmdBlockMainVSK5? CreateScript { get => (IMwCmdBlockMainVSK5?)((CGameControlCardNetOnlineEvent)this).CreateScript; set => ((CGameControlCardNetOnlineEvent)this).CreateScript = value is null ? null : value as Engines.MwFoundations.CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// The layout is stored on the node's Layout property, so a value set here is what the other
    /// interfaces shown here read back.
    /// </summary>
    IControlLayoutVSK5? Layout { get => (IControlLayoutVSK5?)((CGameControlCardNetOnlineEvent)this).Layout; set => ((CGameControlCardNetOnlineEvent)this).Layout = value is null ? null : value as Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IControlStyleVSK5? LegacyStyle { get => (IControlStyleVSK5?)((CGameControlCardNetOnlineEvent)this).LegacyStyle; set => ((CGameControlCardNetOnlineEvent)this).LegacyStyle = value is null ? null : value as Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IMotionVSK5? Motion { get => (IMotionVSK5?)((CGameControlCardNetOnlineEvent)this).Motion; set => ((CGameControlCardNetOnlineEvent)this).Motion = value is null ? null : value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// Each read allocates a new ScopedNodeList over GetObjectLinkInterfaceReferences rather than
    /// returning the stored list. A null write clears the list.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkVSK5>? ObjectLink { get => ((CGameControlCardNetOnlineEvent)this).ObjectLink is null ? null : new ScopedNodeList<Engines.Scene.CSceneObjectLink, ISceneObjectLinkVSK5>(((CGameControlCardNetOnlineEvent)this).GetObjectLinkInterfaceReferences, true, "ObjectLink"); set => ((CGameControlCardNetOnlineEvent)this).ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, ISceneObjectLinkVSK5>(value, false)); }
}
