/*
 * Gives the TMNESWC interface access to the league card's script, layout, style, motion and object
 * links, backed by the class's concretely typed properties. The three-way pattern in each setter
 * is: null clears, the concrete node is stored, and anything else throws ArgumentException naming
 * value. ObjectLink differs: a read wraps the links in a list built per call, and a write passes
 * the given list through ToNodes.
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
    IMwCmdBlockMainTMNESWC IGameControlCardLeagueTMNESWC.CreateScript
    {
        get => CreateScript;
        // Example: setting CreateScript to null stores null, while an IMwCmdBlockMainTMNESWC that
        // is not a CMwCmdBlockMain throws.
        set => CreateScript = value is null ? null 
            : value as CMwCmdBlockMain ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
    }

    IControlLayoutTMNESWC IGameControlCardLeagueTMNESWC.Layout
    {
        get => Layout;
        set => Layout = value is null ? null
            : value as CControlLayout ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTMNESWC IGameControlCardLeagueTMNESWC.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null 
            : value as CControlStyle ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
    }

    IMotionTMNESWC IGameControlCardLeagueTMNESWC.Motion
    {
        get => Motion;
        set => Motion = value is null ? null 
            : value as CMotion ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkTMNESWC>? IGameControlCardLeagueTMNESWC.ObjectLink
    {
        // A null ObjectLink yields null here; otherwise a new wrapper is made on every read.
        get => ObjectLink is not null
            ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink))
            : null;

        // The result of ToNodes is placed into a new collection of ObjectLink's own type,
        // replacing the previous one.
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>(false));
    }
}
