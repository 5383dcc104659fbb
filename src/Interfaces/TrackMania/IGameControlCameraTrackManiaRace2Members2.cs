/*
 * Exposes three CFuncKeysReal curves of CGameControlCameraTrackManiaRace2 as a caller-chosen
 * reference type T0. Writes accept null or a CFuncKeysReal node and raise ArgumentException for
 * anything else. EditorBrowsable(Never) keeps the interface out of IntelliSense listings.
 */
using System;
using System.ComponentModel;
using GBX.NET.Engines.Function;
using GBX.NET.Engines.TrackMania;

namespace GBX.NET.Interfaces.TrackMania;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameControlCameraTrackManiaRace2Members2<T0> where T0 : class
{
    T0? LookAtFactorFromUpSpeedRatio
    {
        // Casting through object? is required, because C# has no direct conversion from
        // CFuncKeysReal to a class-constrained type parameter. A stored curve that is not a T0
        // throws InvalidCastException, and null stays null.
        get => (T0?)(object?)((CGameControlCameraTrackManiaRace2)this).LookAtFactorFromUpSpeedRatio;
        set => ((CGameControlCameraTrackManiaRace2)this).LookAtFactorFromUpSpeedRatio = value is not null ? value as CFuncKeysReal ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }
    T0? RollFromSpeed
    {
        get => (T0?)(object?)((CGameControlCameraTrackManiaRace2)this).RollFromSpeed;
        set => ((CGameControlCameraTrackManiaRace2)this).RollFromSpeed = value is not null ? value as CFuncKeysReal ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }
    T0? YawFromSpeed
    {
        get => (T0?)(object?)((CGameControlCameraTrackManiaRace2)this).YawFromSpeed;
        set => ((CGameControlCameraTrackManiaRace2)this).YawFromSpeed = value is not null ? value as CFuncKeysReal ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }
}
