/*
 * Implements the TMF interface's CreateScript, Layout, LegacyStyle, Motion and ObjectLink by
 * forwarding to the class's own properties. Getters convert the stored concrete node implicitly to
 * the interface type. Setters downcast with as, so only null or the library's node class is
 * accepted and other implementations raise ArgumentException. ObjectLink reads through a wrapper
 * bound to a delegate, and writes through ToNodes.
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
    IMwCmdBlockMainTMF IGameControlCardLeagueTMF.CreateScript
    {
        get => CreateScript;
        set => CreateScript = value is null ? null 
            : value as CMwCmdBlockMain ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
    }

    IControlLayoutTMF IGameControlCardLeagueTMF.Layout
    {
        get => Layout;
        // A foreign IControlLayoutTMF fails the as-cast, and the throw leaves Layout as it was.
        set => Layout = value is null ? null
            : value as CControlLayout ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTMF IGameControlCardLeagueTMF.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null 
            : value as CControlStyle ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
    }

    IMotionTMF IGameControlCardLeagueTMF.Motion
    {
        get => Motion;
        set => Motion = value is null ? null 
            : value as CMotion ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkTMF>? IGameControlCardLeagueTMF.ObjectLink
    {
        // This is a fresh ScopedNodeList on every access, built from the
        // GetObjectLinkInterfaceReferences delegate.
        get => ObjectLink is not null
            ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink))
            : null;

        // Assigning null sets ObjectLink to null rather than to an empty collection.
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(false));
    }
}
