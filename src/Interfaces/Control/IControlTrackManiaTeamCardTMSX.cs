/*
 * Gives access to a CControlTrackManiaTeamCard node through interface types suffixed TMSX. Each of
 * its five properties is a default implementation that casts this to CControlTrackManiaTeamCard,
 * so any other implementing class fails with InvalidCastException on first access. Reads convert
 * the stored node to the TMSX interface; writes unwrap the interface back to the concrete node
 * class, with null meaning clear.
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


public interface IControlTrackManiaTeamCardTMSX
{
    IMwCmdBlockMainTMSX? CreateScript 
    { 
        get => (IMwCmdBlockMainTMSX?)((CControlTrackManiaTeamCard)this).CreateScript;
        set => ((CControlTrackManiaTeamCard)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlLayoutTMSX? Layout 
    { 
        get => (IControlLayoutTMSX?)((CControlTrackManiaTeamCard)this).Layout;
        set => ((CControlTrackManiaTeamCard)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlStyleTMSX? LegacyStyle 
    { 
        get => (IControlStyleTMSX?)((CControlTrackManiaTeamCard)this).LegacyStyle;
        set => ((CControlTrackManiaTeamCard)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IMotionTMSX? Motion 
    { 
        get => (IMotionTMSX?)((CControlTrackManiaTeamCard)this).Motion;
        // Only a CMotion instance can be stored; an IMotionTMSX implementation of any other type
        // is rejected with ArgumentException before the assignment happens.
        set => ((CControlTrackManiaTeamCard)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<ISceneObjectLinkTMSX>? ObjectLink
    {
        // Each read constructs a new ScopedNodeList from GetObjectLinkInterfaceReferences, so two
        // reads return different wrapper objects; a null list on the node reads as null rather
        // than empty.
        get => ((CControlTrackManiaTeamCard)this).ObjectLink is not null
            ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(((CControlTrackManiaTeamCard)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink))
            : null;
        set => ((CControlTrackManiaTeamCard)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>(value, false));
    }
}
