/*
 * Gives TMT-typed access to the Layout, LegacyStyle, Motion and ObjectLink members of a
 * CGameControlCardCtnChapter node. Each default member casts this to that class, so only the class
 * itself can use them without failing. Values read are cast up to TMT interfaces. Values written
 * must be real GBX.NET nodes or null.
 */
using GBX.NET;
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

/// <summary>
/// GameControlCardCtnChapter node interface for TMT.
/// </summary>
public interface IGameControlCardCtnChapterTMT
{
    IControlLayoutTMT? Layout
    {
        get => (IControlLayoutTMT?)((CGameControlCardCtnChapter)this).Layout;
        // The right side of the conditional is "value as CControlLayout ?? throw". A foreign
        // implementation of IControlLayoutTMT therefore fails here rather than being silently
        // dropped.
        set => ((CGameControlCardCtnChapter)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTMT? LegacyStyle
    {
        get => (IControlStyleTMT?)((CGameControlCardCtnChapter)this).LegacyStyle;
        set => ((CGameControlCardCtnChapter)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionTMT? Motion
    {
        get => (IMotionTMT?)((CGameControlCardCtnChapter)this).Motion;
        set => ((CGameControlCardCtnChapter)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkTMT>? ObjectLink
    {
        // The null check on the underlying list keeps a missing list null instead of wrapping it.
        // Otherwise a new wrapper is returned on every access.
        get => ((CGameControlCardCtnChapter)this).ObjectLink is not null
            ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(((CGameControlCardCtnChapter)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink))
            : null;
        // The list is swapped for a new NodeRefList built by NodeInterfaceReferences.ToNodes from
        // the supplied items; null removes it.
        set => ((CGameControlCardCtnChapter)this).ObjectLink = value is null
            ? null
            : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(value, false));
    }
}
