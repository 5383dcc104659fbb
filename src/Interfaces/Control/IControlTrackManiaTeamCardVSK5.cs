/*
 * Wraps a CControlTrackManiaTeamCard node in interface types suffixed VSK5. Its five
 * default-implemented properties read and write the node's create script, layout, style, motion
 * and object-link list by casting this to CControlTrackManiaTeamCard. Implementing the interface
 * on any other class therefore makes every access throw InvalidCastException.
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


public interface IControlTrackManiaTeamCardVSK5
{
    IMwCmdBlockMainVSK5? CreateScript 
    { 
        get => (IMwCmdBlockMainVSK5?)((CControlTrackManiaTeamCard)this).CreateScript;
        // The as-cast plus ?? throw means the value must be the concrete CMwCmdBlockMain class;
        // null bypasses the check and clears the script.
        set => ((CControlTrackManiaTeamCard)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlLayoutVSK5? Layout 
    { 
        get => (IControlLayoutVSK5?)((CControlTrackManiaTeamCard)this).Layout;
        set => ((CControlTrackManiaTeamCard)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlStyleVSK5? LegacyStyle 
    { 
        get => (IControlStyleVSK5?)((CControlTrackManiaTeamCard)this).LegacyStyle;
        set => ((CControlTrackManiaTeamCard)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IMotionVSK5? Motion 
    { 
        // Returns null when no motion is set; a stored CMotion that does not implement IMotionVSK5
        // makes the cast throw InvalidCastException.
        get => (IMotionVSK5?)((CControlTrackManiaTeamCard)this).Motion;
        set => ((CControlTrackManiaTeamCard)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<ISceneObjectLinkVSK5>? ObjectLink
    {
        get => ((CControlTrackManiaTeamCard)this).ObjectLink is not null
            ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(((CControlTrackManiaTeamCard)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink))
            : null;
        // Assigning replaces the node's entire list with a new NodeRefList built from the ToNodes
        // result.
        set => ((CControlTrackManiaTeamCard)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>(value, false));
    }
}
