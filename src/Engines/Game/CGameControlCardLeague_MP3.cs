/*
 * Exposes the league card's LegacyStyle, Motion and ObjectLink through the MP3 interface types,
 * while the values stay stored as the concrete node classes. A setter clears the property on null,
 * stores a matching concrete node, and throws ArgumentException for any other implementation of
 * the interface.
 */
using System;
using System.Collections.Generic;

using GBX.NET;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Scene;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Interfaces;
using GBX.NET.Interfaces.Game;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Scene;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Serialization;

namespace GBX.NET.Engines.Game;

public partial class CGameControlCardLeague
{
    IControlStyleMP3 IGameControlCardLeagueMP3.LegacyStyle
    {
        get => LegacyStyle;
        // Null is tested before the cast because null as CControlStyle is also null, so clearing
        // would otherwise reach the throw.
        set => LegacyStyle = value is null ? null 
            : value as CControlStyle ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
    }

    IMotionMP3 IGameControlCardLeagueMP3.Motion
    {
        get => Motion;
        set => Motion = value is null ? null 
            : value as CMotion ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkMP3>? IGameControlCardLeagueMP3.ObjectLink
    {
        // A new wrapper is built on every read, so two reads never return the same list object; a
        // null ObjectLink reads as null instead of an empty list.
        get => ObjectLink is not null
            ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink))
            : null;

        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(false));
    }
}
