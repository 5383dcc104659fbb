/*
 * Gives scores control nodes a TM2020-typed view of their layout, style and motion, with no object
 * link list. Each property forwards to CGamePlaygroundControlScores, and an explicit cast converts
 * the stored node to the TM2020 interface type.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Motion;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;

namespace GBX.NET.Interfaces.Game;

public interface IGamePlaygroundControlScoresTM2020
{
    IControlLayoutTM2020? Layout
    {
        get => (IControlLayoutTM2020?)((CGamePlaygroundControlScores)this).Layout;
        // Null is passed through as null. Any other value must be a CControlLayout instance, or
        // ArgumentException names the value parameter.
        set => ((CGamePlaygroundControlScores)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlStyleTM2020? LegacyStyle
    {
        get => (IControlStyleTM2020?)((CGamePlaygroundControlScores)this).LegacyStyle;
        set => ((CGamePlaygroundControlScores)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IMotionTM2020? Motion
    {
        get => (IMotionTM2020?)((CGamePlaygroundControlScores)this).Motion;
        set => ((CGamePlaygroundControlScores)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
