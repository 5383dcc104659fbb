/*
 * Binds the TMSX interface members to the league card's own properties, so that TMSX callers see
 * interface types while storage keeps CMwCmdBlockMain, CControlLayout, CControlStyle, CMotion and
 * CSceneObjectLink nodes. Each setter narrows its argument with as. A value that is neither null
 * nor the concrete class ends in ArgumentException. ObjectLink is read through a per-call wrapper
 * and written through ToNodes.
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
    IMwCmdBlockMainTMSX IGameControlCardLeagueTMSX.CreateScript
    {
        get => CreateScript;
        // Null leaves CreateScript null. A CMwCmdBlockMain is kept. Anything else throws without
        // changing the property.
        set => CreateScript = value is null ? null 
            : value as CMwCmdBlockMain ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
    }

    IControlLayoutTMSX IGameControlCardLeagueTMSX.Layout
    {
        get => Layout;
        set => Layout = value is null ? null
            : value as CControlLayout ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTMSX IGameControlCardLeagueTMSX.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null 
            : value as CControlStyle ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
    }

    IMotionTMSX IGameControlCardLeagueTMSX.Motion
    {
        get => Motion;
        set => Motion = value is null ? null 
            : value as CMotion ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkTMSX>? IGameControlCardLeagueTMSX.ObjectLink
    {
        // When ObjectLink is null the result is null; otherwise the getter returns a newly
        // constructed wrapper each time.
        get => ObjectLink is not null
            ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink))
            : null;

        // ToNodes is called with false, and its output becomes a new collection assigned to
        // ObjectLink.
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>(false));
    }
}
