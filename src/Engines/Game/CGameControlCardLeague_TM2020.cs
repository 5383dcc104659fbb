/*
 * Maps the TM2020 interface onto three of the class's properties: Layout, LegacyStyle and Motion.
 * A getter hands back the stored node. A setter stores null or the matching concrete node, and
 * throws ArgumentException for anything else.
 */
using System;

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
    IControlLayoutTM2020 IGameControlCardLeagueTM2020.Layout
    {
        get => Layout;
        // The null check must come first, since null as CControlLayout is null and would otherwise
        // throw on a clear.
        set => Layout = value is null ? null
            : value as CControlLayout ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTM2020 IGameControlCardLeagueTM2020.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null 
            : value as CControlStyle ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
    }

    IMotionTM2020 IGameControlCardLeagueTM2020.Motion
    {
        get => Motion;
        set => Motion = value is null ? null 
            : value as CMotion ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
    }
}
