/*
 * Lets a CControlTrackManiaTeamCard node be used through interface types suffixed MP3. Each
 * default-implemented property casts this to CControlTrackManiaTeamCard and reads or writes the
 * matching node, so implementing the interface on any other class throws InvalidCastException on
 * access.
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


public interface IControlTrackManiaTeamCardMP3
{
    IControlStyleMP3? LegacyStyle 
    { 
        get => (IControlStyleMP3?)((CControlTrackManiaTeamCard)this).LegacyStyle;
        // Null clears the style; a non-null value that is not a CControlStyle throws
        // ArgumentException for value.
        set => ((CControlTrackManiaTeamCard)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IMotionMP3? Motion 
    { 
        get => (IMotionMP3?)((CControlTrackManiaTeamCard)this).Motion;
        set => ((CControlTrackManiaTeamCard)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<ISceneObjectLinkMP3>? ObjectLink
    {
        // A null list on the node reads as null; otherwise each read builds a fresh ScopedNodeList
        // wrapper over it.
        get => ((CControlTrackManiaTeamCard)this).ObjectLink is not null
            ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(((CControlTrackManiaTeamCard)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink))
            : null;
        set => ((CControlTrackManiaTeamCard)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(value, false));
    }
}
