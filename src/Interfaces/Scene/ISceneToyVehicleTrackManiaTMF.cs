/*
 * Gives a CSceneToyVehicleTrackMania node TMF-typed views of its motion and object links. Each
 * member first casts this to that class.
 */
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;
using System;
using System.Collections.Generic;

namespace GBX.NET.Interfaces.Scene;

public interface ISceneToyVehicleTrackManiaTMF
{
    IMotionTMF? Motion
    {
        // A stored motion that doesn't implement IMotionTMF throws InvalidCastException here,
        // while null passes through unchanged.
        get => (IMotionTMF)((CSceneToyVehicleTrackMania)this).Motion;
        set => ((CSceneToyVehicleTrackMania)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkTMF>? ObjectLink
    {
        // The getter returns null when no links are stored; otherwise it returns a fresh wrapper
        // on every get.
        get => ((CSceneToyVehicleTrackMania)this).ObjectLink is null
            ? null
            : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(((CSceneToyVehicleTrackMania)this).GetObjectLinkInterfaceReferences, true, "ObjectLink");
        set => ((CSceneToyVehicleTrackMania)this).ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(value, false));
    }
}
