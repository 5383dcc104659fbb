/*
 * Presents a CControlTrackManiaTeamCard node through interface types suffixed TMF, covering its
 * create script, layout, style, motion and object links. Every property is a default
 * implementation that casts this to CControlTrackManiaTeamCard, so only that class or a subclass
 * can implement it without InvalidCastException. Getters cast stored nodes to the TMF interfaces;
 * setters take null to clear or require the concrete node class.
 */
using GBX.NET;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;
using System;
using System.Collections.Generic;

namespace GBX.NET.Interfaces.Control;


public interface IControlTrackManiaTeamCardTMF
{
    IMwCmdBlockMainTMF? CreateScript 
    { 
        // If a stored node does not implement IMwCmdBlockMainTMF, this cast throws
        // InvalidCastException; null passes through as null.
        get => (IMwCmdBlockMainTMF?)((CControlTrackManiaTeamCard)this).CreateScript;
        // Example: an IMwCmdBlockMainTMF implementation that is not a CMwCmdBlockMain throws
        // ArgumentException named value before anything is assigned, so CreateScript keeps its old
        // value.
        set => ((CControlTrackManiaTeamCard)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlLayoutTMF? Layout 
    { 
        get => (IControlLayoutTMF?)((CControlTrackManiaTeamCard)this).Layout;
        set => ((CControlTrackManiaTeamCard)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlStyleTMF? LegacyStyle 
    { 
        get => (IControlStyleTMF?)((CControlTrackManiaTeamCard)this).LegacyStyle;
        set => ((CControlTrackManiaTeamCard)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IMotionTMF? Motion 
    { 
        get => (IMotionTMF?)((CControlTrackManiaTeamCard)this).Motion;
        set => ((CControlTrackManiaTeamCard)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<ISceneObjectLinkTMF>? ObjectLink
    {
        get => ((CControlTrackManiaTeamCard)this).ObjectLink is not null
            ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(((CControlTrackManiaTeamCard)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink))
            : null;
        set => ((CControlTrackManiaTeamCard)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(value, false));
    }
}
