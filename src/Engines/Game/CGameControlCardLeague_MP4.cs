/*
 * Maps the MP4 interface's Layout, LegacyStyle, Motion and ObjectLink onto the class's own
 * properties of concrete node types. Reads hand back the stored node or a list wrapper. Writes go
 * through an as-cast, so only this library's node classes, or null, get in.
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
    IControlLayoutMP4 IGameControlCardLeagueMP4.Layout
    {
        get => Layout;
        // For example, assigning a caller-defined class that implements IControlLayoutMP4 makes
        // the cast yield null, and ?? throws ArgumentException naming value. Assigning a
        // CControlLayout stores it unchanged.
        set => Layout = value is null ? null
            : value as CControlLayout ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
    }

    IControlStyleMP4 IGameControlCardLeagueMP4.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null 
            : value as CControlStyle ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
    }

    IMotionMP4 IGameControlCardLeagueMP4.Motion
    {
        get => Motion;
        set => Motion = value is null ? null 
            : value as CMotion ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkMP4>? IGameControlCardLeagueMP4.ObjectLink
    {
        // The wrapper gets the GetObjectLinkInterfaceReferences delegate and the property name
        // rather than a snapshot of ObjectLink.
        get => ObjectLink is not null
            ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink))
            : null;

        // Null clears ObjectLink. Otherwise, whatever ToNodes returns is placed into a new
        // collection of ObjectLink's own type.
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(false));
    }
}
