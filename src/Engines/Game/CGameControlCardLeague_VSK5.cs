/*
 * Connects the VSK5 interface to the league card's CreateScript, Layout, LegacyStyle, Motion and
 * ObjectLink properties, which keep concrete node types. Every setter accepts null to clear or the
 * matching node class to store, and throws ArgumentException naming value for any other
 * implementation. ObjectLink is read through a ScopedNodeList created per call, and written by
 * converting the list with ToNodes into a new collection.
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
    IMwCmdBlockMainVSK5 IGameControlCardLeagueVSK5.CreateScript
    {
        get => CreateScript;
        // An IMwCmdBlockMainVSK5 that is not a CMwCmdBlockMain makes the cast yield null, so ??
        // throws and CreateScript is left unchanged.
        set => CreateScript = value is null ? null 
            : value as CMwCmdBlockMain ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
    }

    IControlLayoutVSK5 IGameControlCardLeagueVSK5.Layout
    {
        get => Layout;
        set => Layout = value is null ? null
            : value as CControlLayout ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
    }

    IControlStyleVSK5 IGameControlCardLeagueVSK5.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null 
            : value as CControlStyle ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
    }

    IMotionVSK5 IGameControlCardLeagueVSK5.Motion
    {
        get => Motion;
        set => Motion = value is null ? null 
            : value as CMotion ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkVSK5>? IGameControlCardLeagueVSK5.ObjectLink
    {
        // The wrapper is built from the delegate and the name ObjectLink each time, and null is
        // returned when ObjectLink is null.
        get => ObjectLink is not null
            ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink))
            : null;

        // ToNodes receives false, and the new collection replaces whatever ObjectLink held before.
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>(false));
    }
}
