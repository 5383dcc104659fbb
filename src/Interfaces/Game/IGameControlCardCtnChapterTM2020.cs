/*
 * Maps the Layout, LegacyStyle and Motion references of a CGameControlCardCtnChapter node to their
 * TM2020 interface types. Each member casts the instance to the concrete class before reading or
 * writing.
 */
using GBX.NET;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using System;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// GameControlCardCtnChapter node interface for TM2020.
/// </summary>
public interface IGameControlCardCtnChapterTM2020
{
    IControlLayoutTM2020? Layout
    {
        // The explicit cast returns null for a null layout. It throws InvalidCastException if the
        // stored layout does not implement the TM2020 interface.
        get => (IControlLayoutTM2020?)((CGameControlCardCtnChapter)this).Layout;
        set => ((CGameControlCardCtnChapter)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTM2020? LegacyStyle
    {
        get => (IControlStyleTM2020?)((CGameControlCardCtnChapter)this).LegacyStyle;
        // Setting null clears the style. A value that is not an actual CControlStyle node is
        // rejected with ArgumentException.
        set => ((CGameControlCardCtnChapter)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionTM2020? Motion
    {
        get => (IMotionTM2020?)((CGameControlCardCtnChapter)this).Motion;
        // The same null-or-concrete-node rule applies to Motion, which must be a CMotion.
        set => ((CGameControlCardCtnChapter)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
