/*
 * Lets TMT code read and write the layout, legacy style, motion and object links of a
 * CGameControlCardCtnChallengeInfo node through TMT interfaces. Every member casts this to that
 * concrete class before touching its property, so implementing the interface on any other type
 * breaks at the first access. Writes convert back to engine node types.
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

public interface IGameControlCardCtnChallengeInfoTMT
{
    /// <summary>Scene control UI layout</summary>
    IControlLayoutTMT? Layout
    {
        get => (IControlLayoutTMT?)((CGameControlCardCtnChallengeInfo)this).Layout;
        // The null check comes first, so null clears Layout. Any other value has to be a
        // CControlLayout or ArgumentException is thrown.
        set => ((CGameControlCardCtnChallengeInfo)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", "value");
    }

    /// <summary>Scene control UI style</summary>
    IControlStyleTMT? LegacyStyle
    {
        get => (IControlStyleTMT?)((CGameControlCardCtnChallengeInfo)this).LegacyStyle;
        set => ((CGameControlCardCtnChallengeInfo)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", "value");
    }

    /// <summary>Scene motion element</summary>
    IMotionTMT? Motion
    {
        // The getter throws InvalidCastException when the stored motion node does not implement
        // IMotionTMT.
        get => (IMotionTMT?)((CGameControlCardCtnChallengeInfo)this).Motion;
        set => ((CGameControlCardCtnChallengeInfo)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", "value");
    }

    /// <summary>Scene object links</summary>
    IReadOnlyList<ISceneObjectLinkTMT>? ObjectLink
    {
        // The returned list is a new ScopedNodeList per call, backed by
        // GetObjectLinkInterfaceReferences rather than by a copy taken here.
        get => ((CGameControlCardCtnChallengeInfo)this).ObjectLink is not null
            ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(((CGameControlCardCtnChallengeInfo)this).GetObjectLinkInterfaceReferences, true, "ObjectLink")
            : null;
        // Setting replaces the stored list outright with a NodeRefList converted from the
        // interface items. Null removes the list.
        set => ((CGameControlCardCtnChallengeInfo)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(value, false));
    }
}
