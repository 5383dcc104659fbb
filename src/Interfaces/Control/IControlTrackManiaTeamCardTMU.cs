/*
 * Presents a CControlTrackManiaTeamCard node through interface types suffixed TMU, for its create
 * script, layout, style, motion and object links. Each default-implemented property forwards to
 * the node by casting this, so the node remains the single store and the same values appear
 * through the other version interfaces. Getter casts throw InvalidCastException when a stored node
 * lacks the TMU interface.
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


public interface IControlTrackManiaTeamCardTMU
{
    IMwCmdBlockMainTMU? CreateScript 
    { 
        get => (IMwCmdBlockMainTMU?)((CControlTrackManiaTeamCard)this).CreateScript;
        set => ((CControlTrackManiaTeamCard)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlLayoutTMU? Layout 
    { 
        get => (IControlLayoutTMU?)((CControlTrackManiaTeamCard)this).Layout;
        set => ((CControlTrackManiaTeamCard)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlStyleTMU? LegacyStyle 
    { 
        get => (IControlStyleTMU?)((CControlTrackManiaTeamCard)this).LegacyStyle;
        // Example: assigning null sets LegacyStyle to null, assigning a CControlStyle stores it,
        // and assigning any other IControlStyleTMU throws ArgumentException named value.
        set => ((CControlTrackManiaTeamCard)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IMotionTMU? Motion 
    { 
        get => (IMotionTMU?)((CControlTrackManiaTeamCard)this).Motion;
        set => ((CControlTrackManiaTeamCard)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<ISceneObjectLinkTMU>? ObjectLink
    {
        // A null ObjectLink on the node yields null, not an empty list; otherwise a ScopedNodeList
        // is built over GetObjectLinkInterfaceReferences.
        get => ((CControlTrackManiaTeamCard)this).ObjectLink is not null
            ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(((CControlTrackManiaTeamCard)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink))
            : null;
        set => ((CControlTrackManiaTeamCard)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>(value, false));
    }
}
