/*
 * Implements the TMT interface's Layout, LegacyStyle, Motion and ObjectLink by forwarding to the
 * class's stored nodes. Setters narrow with as: null clears, the concrete node class is stored,
 * and other implementations throw ArgumentException. ObjectLink reads build a new wrapper per
 * call, and writes rebuild the collection from ToNodes.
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
    IControlLayoutTMT IGameControlCardLeagueTMT.Layout
    {
        get => Layout;
        set => Layout = value is null ? null
            : value as CControlLayout ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTMT IGameControlCardLeagueTMT.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null 
            : value as CControlStyle ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
    }

    IMotionTMT IGameControlCardLeagueTMT.Motion
    {
        get => Motion;
        // For example, a CMotion is stored as is, while a caller's own IMotionTMT is rejected with
        // ArgumentException.
        set => Motion = value is null ? null 
            : value as CMotion ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkTMT>? IGameControlCardLeagueTMT.ObjectLink
    {
        // The getter returns null, not an empty list, when no links are set.
        get => ObjectLink is not null
            ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink))
            : null;

        // The list that is passed in is not stored itself; ToNodes output is placed into a new
        // collection.
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(false));
    }
}
