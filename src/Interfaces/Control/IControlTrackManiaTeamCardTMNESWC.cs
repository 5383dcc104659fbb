/*
 * Maps a CControlTrackManiaTeamCard node onto interface types suffixed TMNESWC, for its create
 * script, layout, style, motion and object-link list. The properties hold no state of their own.
 * Each access casts this to CControlTrackManiaTeamCard and forwards to the node's member, so
 * values written here show up at once through the other version interfaces of the same node.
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


public interface IControlTrackManiaTeamCardTMNESWC
{
    IMwCmdBlockMainTMNESWC? CreateScript 
    { 
        get => (IMwCmdBlockMainTMNESWC?)((CControlTrackManiaTeamCard)this).CreateScript;
        set => ((CControlTrackManiaTeamCard)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlLayoutTMNESWC? Layout 
    { 
        get => (IControlLayoutTMNESWC?)((CControlTrackManiaTeamCard)this).Layout;
        // The null check comes first, so clearing the layout never reaches the CControlLayout
        // test; only a non-null value of another type throws ArgumentException.
        set => ((CControlTrackManiaTeamCard)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlStyleTMNESWC? LegacyStyle 
    { 
        get => (IControlStyleTMNESWC?)((CControlTrackManiaTeamCard)this).LegacyStyle;
        set => ((CControlTrackManiaTeamCard)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IMotionTMNESWC? Motion 
    { 
        get => (IMotionTMNESWC?)((CControlTrackManiaTeamCard)this).Motion;
        set => ((CControlTrackManiaTeamCard)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<ISceneObjectLinkTMNESWC>? ObjectLink
    {
        get => ((CControlTrackManiaTeamCard)this).ObjectLink is not null
            ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(((CControlTrackManiaTeamCard)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink))
            : null;
        // Replaces the whole list: the ToNodes result for the incoming interface list is wrapped
        // in a new NodeRefList, and null clears it.
        set => ((CControlTrackManiaTeamCard)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>(value, false));
    }
}
