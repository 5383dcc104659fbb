/*
 * Declares the league control card node under id 0x030BE000 as a CGameControlCard that implements
 * eleven per-game interfaces, and gives it the TM10 members. Each explicit member forwards to one
 * of the class's own CreateScript, Layout, LegacyStyle, Motion or ObjectLink properties. The
 * getters return the stored value. The setters accept null or the concrete node class and reject
 * any other implementation with ArgumentException. Cloning adds no fields beyond the base class.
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

/// <summary>
/// CGameControlCardLeague
/// </summary>
[Node(0x030BE000)]
public partial class CGameControlCardLeague : CGameControlCard, IClass,
    IGameControlCardLeagueTM10,
    IGameControlCardLeagueTMPU,
    IGameControlCardLeagueTMSX,
    IGameControlCardLeagueTMNESWC,
    IGameControlCardLeagueTMU,
    IGameControlCardLeagueVSK5,
    IGameControlCardLeagueTMF,
    IGameControlCardLeagueMP3,
    IGameControlCardLeagueTMT,
    IGameControlCardLeagueMP4,
    IGameControlCardLeagueTM2020
{
    /// <summary>
    /// Marked new because it hides the static Id inherited from the base; the value matches the
    /// Node attribute.
    /// </summary>
    public static new uint Id => 0x030BE000;
    /// <summary>
    /// Returns this class's Id, so code holding a base-typed reference still gets 0x030BE000 rather
    /// than a base id.
    /// </summary>
    internal override uint GetId() => Id;

    /// <summary>
    /// Copies nothing of its own: the clone receives only what the base call copies.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
    }

    IMwCmdBlockMainTM10 IGameControlCardLeagueTM10.CreateScript
    {
        get => CreateScript;
        // A CMwCmdBlockMain is stored as is; null clears CreateScript; any other
        // IMwCmdBlockMainTM10 throws before the property changes.
        set => CreateScript = value is null ? null 
            : value as CMwCmdBlockMain ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
    }

    IControlLayoutTM10 IGameControlCardLeagueTM10.Layout
    {
        get => Layout;
        set => Layout = value is null ? null
            : value as CControlLayout ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTM10 IGameControlCardLeagueTM10.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null 
            : value as CControlStyle ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
    }

    IMotionTM10 IGameControlCardLeagueTM10.Motion
    {
        get => Motion;
        set => Motion = value is null ? null 
            : value as CMotion ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkTM10>? IGameControlCardLeagueTM10.ObjectLink
    {
        // Each read yields a new wrapper; when ObjectLink is null the interface reports null
        // rather than an empty list.
        get => ObjectLink is not null
            ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink))
            : null;

        // The false argument is passed through to ToNodes unchanged.
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>(false));
    }
}
