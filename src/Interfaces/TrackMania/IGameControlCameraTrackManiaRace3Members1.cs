/*
 * Exposes three CFuncKeysReal curves of CGameControlCameraTrackManiaRace3 as a caller-chosen
 * reference type T0. Each getter casts through object? and then to T0. Each setter stores null or
 * a CFuncKeysReal node on the camera and rejects any other value with ArgumentException.
 * EditorBrowsable(Never) hides the interface from IntelliSense.
 */
using System;
using System.ComponentModel;
using GBX.NET.Engines.Function;
using GBX.NET.Engines.TrackMania;

namespace GBX.NET.Interfaces.TrackMania;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameControlCameraTrackManiaRace3Members1<T0> where T0 : class
{
    T0? FlyingLookDownFactorFromSpeedRatio
    {
        // The intermediate object? cast is what lets C# convert the concrete curve to T0. A curve
        // that is not a T0 throws InvalidCastException.
        get => (T0?)(object?)((CGameControlCameraTrackManiaRace3)this).FlyingLookDownFactorFromSpeedRatio;
        set => ((CGameControlCameraTrackManiaRace3)this).FlyingLookDownFactorFromSpeedRatio = value is not null ? value as CFuncKeysReal ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }
    T0? LookAtFactorFromUpSpeedRatio
    {
        get => (T0?)(object?)((CGameControlCameraTrackManiaRace3)this).LookAtFactorFromUpSpeedRatio;
        set => ((CGameControlCameraTrackManiaRace3)this).LookAtFactorFromUpSpeedRatio = value is not null ? value as CFuncKeysReal ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }
    T0? SlerpSpeedModulationFromSpeed
    {
        get => (T0?)(object?)((CGameControlCameraTrackManiaRace3)this).SlerpSpeedModulationFromSpeed;
        // The check happens before the assignment, so a rejected value leaves the existing curve
        // unchanged.
        set => ((CGameControlCameraTrackManiaRace3)this).SlerpSpeedModulationFromSpeed = value is not null ? value as CFuncKeysReal ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }
}
