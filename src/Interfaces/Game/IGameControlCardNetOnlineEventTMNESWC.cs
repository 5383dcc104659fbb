/*
 * Offers TMNESWC-suffixed typed access to a CGameControlCardNetOnlineEvent's create script,
 * layout, legacy style, motion and object links. The members are default implementations that cast
 * `this` to that class, so they work on its instances and throw InvalidCastException elsewhere. No
 * state is kept here: getters read the node's properties and setters write them, and null clears a
 * slot.
 */
using System;
using System.Collections.Generic;
using GBX.NET.Engines.Game;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Game;

public interface IGameControlCardNetOnlineEventTMNESWC
{
    /// <summary>
    /// For example, assigning a CMwCmdBlockMain stores it and assigning null stores null. Assigning
    /// any other IMwCmdBlockMainTMNESWC throws ArgumentException naming the value parameter.
    /// </summary>
    IMwCmdBlockMainTMNESWC? CreateScript { get => (IMwCmdBlockMainTMNESWC?)((CGameControlCardNetOnlineEvent)this).CreateScript; set => ((CGameControlCardNetOnlineEvent)this).CreateScript = value is null ? null : value as Engines.MwFoundations.CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IControlLayoutTMNESWC? Layout { get => (IControlLayoutTMNESWC?)((CGameControlCardNetOnlineEvent)this).Layout; set => ((CGameControlCardNetOnlineEvent)this).Layout = value is null ? null : value as Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IControlStyleTMNESWC? LegacyStyle { get => (IControlStyleTMNESWC?)((CGameControlCardNetOnlineEvent)this).LegacyStyle; set => ((CGameControlCardNetOnlineEvent)this).LegacyStyle = value is null ? null : value as Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IMotionTMNESWC? Motion { get => (IMotionTMNESWC?)((CGameControlCardNetOnlineEvent)this).Motion; set => ((CGameControlCardNetOnlineEvent)this).Motion = value is null ? null : value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// A write runs the items through NodeInterfaceReferences.ToNodes and wraps the result in a new
    /// collection of the property's type. A read yields null when no list is stored.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTMNESWC>? ObjectLink { get => ((CGameControlCardNetOnlineEvent)this).ObjectLink is null ? null : new ScopedNodeList<Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMNESWC>(((CGameControlCardNetOnlineEvent)this).GetObjectLinkInterfaceReferences, true, "ObjectLink"); set => ((CGameControlCardNetOnlineEvent)this).ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMNESWC>(value, false)); }
}
