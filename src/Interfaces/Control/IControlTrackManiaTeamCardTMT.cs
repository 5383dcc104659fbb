/*
 * Exposes a CControlTrackManiaTeamCard node through interface types suffixed TMT, covering layout,
 * style, motion and object links but no create script. Every property casts this to
 * CControlTrackManiaTeamCard, so only that class or a subclass can implement the interface without
 * an InvalidCastException.
 */
using GBX.NET;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;
using System;
using System.Collections.Generic;

namespace GBX.NET.Interfaces.Control;


public interface IControlTrackManiaTeamCardTMT
{
    IControlLayoutTMT? Layout 
    { 
        get => (IControlLayoutTMT?)((CControlTrackManiaTeamCard)this).Layout;
        // Setting null clears Layout; a non-null object that is not a CControlLayout throws
        // ArgumentException.
        set => ((CControlTrackManiaTeamCard)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlStyleTMT? LegacyStyle 
    { 
        get => (IControlStyleTMT?)((CControlTrackManiaTeamCard)this).LegacyStyle;
        set => ((CControlTrackManiaTeamCard)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IMotionTMT? Motion 
    { 
        get => (IMotionTMT?)((CControlTrackManiaTeamCard)this).Motion;
        set => ((CControlTrackManiaTeamCard)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<ISceneObjectLinkTMT>? ObjectLink
    {
        get => ((CControlTrackManiaTeamCard)this).ObjectLink is not null
            ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(((CControlTrackManiaTeamCard)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink))
            : null;
        // Null clears the list; otherwise the ToNodes result is wrapped in a new NodeRefList that
        // replaces the node's old list.
        set => ((CControlTrackManiaTeamCard)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(value, false));
    }
}
