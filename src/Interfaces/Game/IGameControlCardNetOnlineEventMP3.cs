/*
 * Exposes a card event node's legacy style, motion and object links through MP3-suffixed interface
 * types. Each default member casts `this` to CGameControlCardNetOnlineEvent, so on any other
 * implementer every access throws InvalidCastException.
 */
using System;
using System.Collections.Generic;
using GBX.NET.Engines.Game;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Game;
public interface IGameControlCardNetOnlineEventMP3
{

    /// <summary>
    /// Assigning null clears the style. A non-null value that is not a CControlStyle node throws
    /// ArgumentException.
    /// </summary>
    IControlStyleMP3? LegacyStyle { get => (IControlStyleMP3?)((CGameControlCardNetOnlineEvent)this).LegacyStyle; set => ((CGameControlCardNetOnlineEvent)this).LegacyStyle = value is null ? null : value as Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IMotionMP3? Motion { get => (IMotionMP3?)((CGameControlCardNetOnlineEvent)this).Motion; set => ((CGameControlCardNetOnlineEvent)this).Motion = value is null ? null : value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// Each read wraps the current list in a new ScopedNodeList over
    /// GetObjectLinkInterfaceReferences. A write converts the items back to CSceneObjectLink nodes
    /// and stores a new collection, and null clears it.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkMP3>? ObjectLink { get => ((CGameControlCardNetOnlineEvent)this).ObjectLink is null ? null : new ScopedNodeList<Engines.Scene.CSceneObjectLink, ISceneObjectLinkMP3>(((CGameControlCardNetOnlineEvent)this).GetObjectLinkInterfaceReferences, true, "ObjectLink"); set => ((CGameControlCardNetOnlineEvent)this).ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, ISceneObjectLinkMP3>(value, false)); }

}
