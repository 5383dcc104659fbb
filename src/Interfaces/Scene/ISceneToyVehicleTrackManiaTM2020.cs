/*
 * Gives a CSceneToyVehicleTrackMania node a TM2020-typed motion view. Writing accepts null or a
 * CMotion, and anything else throws ArgumentException.
 */
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;
using System;

namespace GBX.NET.Interfaces.Scene;

public interface ISceneToyVehicleTrackManiaTM2020
{
    IMotionTM2020? Motion
    {
        get => (IMotionTM2020)((CSceneToyVehicleTrackMania)this).Motion;
        set => ((CSceneToyVehicleTrackMania)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
