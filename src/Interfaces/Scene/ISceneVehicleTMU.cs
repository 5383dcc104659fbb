/*
 * Gives a CSceneVehicle node TMU-typed views of its motion and object links. Every member casts
 * this to CSceneVehicle first.
 */
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;
using System;
using System.Collections.Generic;

namespace GBX.NET.Interfaces.Scene;

public interface ISceneVehicleTMU
{
    IMotionTMU? Motion
    {
        get => (IMotionTMU)((CSceneVehicle)this).Motion;
        // Null clears the motion. Any non-CMotion value throws ArgumentException.
        set => ((CSceneVehicle)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkTMU>? ObjectLink
    {
        // The getter returns null if no links are stored, else a new wrapper on each get.
        get => ((CSceneVehicle)this).ObjectLink is null
            ? null
            : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(((CSceneVehicle)this).GetObjectLinkInterfaceReferences, true, "ObjectLink");
        set => ((CSceneVehicle)this).ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>(value, false));
    }
}
