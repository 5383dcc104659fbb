/*
 * Maps the TMU interface's CreateScript, Layout, LegacyStyle, Motion and ObjectLink onto the
 * class's concrete node properties. A getter returns the stored node, converted implicitly to the
 * interface type. A setter admits null or the library's node class only, and raises
 * ArgumentException otherwise. ObjectLink uses a ScopedNodeList bound to
 * GetObjectLinkInterfaceReferences for reads, and ToNodes for writes.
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
    IMwCmdBlockMainTMU IGameControlCardLeagueTMU.CreateScript
    {
        get => CreateScript;
        set => CreateScript = value is null ? null 
            : value as CMwCmdBlockMain ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
    }

    IControlLayoutTMU IGameControlCardLeagueTMU.Layout
    {
        get => Layout;
        // A null check precedes the cast; dropping it would make setting Layout to null throw,
        // since the as-cast of null is also null.
        set => Layout = value is null ? null
            : value as CControlLayout ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTMU IGameControlCardLeagueTMU.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null 
            : value as CControlStyle ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
    }

    IMotionTMU IGameControlCardLeagueTMU.Motion
    {
        get => Motion;
        set => Motion = value is null ? null 
            : value as CMotion ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkTMU>? IGameControlCardLeagueTMU.ObjectLink
    {
        // This constructs a new wrapper on each access, so reference comparisons of two reads are
        // false.
        get => ObjectLink is not null
            ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink))
            : null;

        // Null clears ObjectLink, and any other list is converted by ToNodes with false.
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>(false));
    }
}
