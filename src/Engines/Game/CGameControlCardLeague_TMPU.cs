/*
 * Adapts the class's CreateScript, Layout, LegacyStyle, Motion and ObjectLink properties to the
 * TMPU interface types. Reads are direct or, for ObjectLink, go through a new ScopedNodeList built
 * on each call. Writes accept null or the concrete node class only. Any other implementation of
 * the TMPU interface makes the setter throw ArgumentException before assigning.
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
    IMwCmdBlockMainTMPU IGameControlCardLeagueTMPU.CreateScript
    {
        get => CreateScript;
        set => CreateScript = value is null ? null 
            : value as CMwCmdBlockMain ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
    }

    IControlLayoutTMPU IGameControlCardLeagueTMPU.Layout
    {
        get => Layout;
        set => Layout = value is null ? null
            : value as CControlLayout ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTMPU IGameControlCardLeagueTMPU.LegacyStyle
    {
        get => LegacyStyle;
        // Without the leading null test, null as CControlStyle would fall through to ?? and turn a
        // plain clear into an exception.
        set => LegacyStyle = value is null ? null 
            : value as CControlStyle ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
    }

    IMotionTMPU IGameControlCardLeagueTMPU.Motion
    {
        get => Motion;
        set => Motion = value is null ? null 
            : value as CMotion ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkTMPU>? IGameControlCardLeagueTMPU.ObjectLink
    {
        // The wrapper receives the GetObjectLinkInterfaceReferences delegate, true and the
        // property name, not a copy of the current list.
        get => ObjectLink is not null
            ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink))
            : null;

        // Null clears ObjectLink; a non-null list is converted by ToNodes and wrapped in a new
        // collection.
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>(false));
    }
}
