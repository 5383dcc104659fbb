/*
 * Gives a CSceneToyVehicleTrackMania node variant-specific views for TM10 through VSK5, using the
 * same pattern as the plain toy views. Each default member casts `this` to
 * CSceneToyVehicleTrackMania and reads or writes that node's Motion and ObjectLink, so changes
 * made through any view land on the one shared node. Reads of ObjectLink return null or a new
 * ScopedNodeList built from the node's GetObjectLinkInterfaceReferences. Writes accept only
 * CMotion for motion and rebuild the link list as a NodeRefList of CSceneObjectLink nodes.
 */
using System;
using System.Collections.Generic;

namespace GBX.NET.Interfaces.Scene;

/// <summary>
/// Each member casts `this` to CSceneToyVehicleTrackMania, so implementing this interface on any
/// other type makes every access throw InvalidCastException.
/// </summary>
public interface ISceneToyVehicleTrackManiaTM10
{
	public Motion.IMotionTM10? Motion
	{
		get => ((GBX.NET.Engines.Scene.CSceneToyVehicleTrackMania)this).Motion;
		// Null clears the motion. Any non-null value that is not a CMotion throws
		// ArgumentException and leaves the vehicle's current motion unchanged.
		set => ((GBX.NET.Engines.Scene.CSceneToyVehicleTrackMania)this).Motion = value is not null ? value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.") : null;
	}

	public IReadOnlyList<ISceneObjectLinkTM10>? ObjectLink
	{
		// Reads null when the vehicle has no link list; otherwise each call wraps the vehicle's
		// GetObjectLinkInterfaceReferences in a new ScopedNodeList typed to ISceneObjectLinkTM10.
		get => ((GBX.NET.Engines.Scene.CSceneToyVehicleTrackMania)this).ObjectLink is not null ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, ISceneObjectLinkTM10>(((GBX.NET.Engines.Scene.CSceneToyVehicleTrackMania)this).GetObjectLinkInterfaceReferences) : null;
		// Assignment replaces the vehicle's list entirely: the items go through ToNodes into a new
		// NodeRefList, and an empty input stores an empty list rather than null.
		set => ((GBX.NET.Engines.Scene.CSceneToyVehicleTrackMania)this).ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, ISceneObjectLinkTM10>(value));
	}
}

/// <summary>
/// This view has the same contract as the TM10 vehicle view, typed to the TMPU motion and link
/// interfaces.
/// </summary>
public interface ISceneToyVehicleTrackManiaTMPU
{
	public Motion.IMotionTMPU? Motion
	{
		get => ((GBX.NET.Engines.Scene.CSceneToyVehicleTrackMania)this).Motion;
		set => ((GBX.NET.Engines.Scene.CSceneToyVehicleTrackMania)this).Motion = value is not null ? value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.") : null;
	}

	public IReadOnlyList<ISceneObjectLinkTMPU>? ObjectLink
	{
		get => ((GBX.NET.Engines.Scene.CSceneToyVehicleTrackMania)this).ObjectLink is not null ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMPU>(((GBX.NET.Engines.Scene.CSceneToyVehicleTrackMania)this).GetObjectLinkInterfaceReferences) : null;
		set => ((GBX.NET.Engines.Scene.CSceneToyVehicleTrackMania)this).ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMPU>(value));
	}
}

/// <summary>
/// This view has the same contract as the TM10 vehicle view, typed to its own variant's interfaces.
/// </summary>
public interface ISceneToyVehicleTrackManiaTMSX
{
	public Motion.IMotionTMSX? Motion
	{
		get => ((GBX.NET.Engines.Scene.CSceneToyVehicleTrackMania)this).Motion;
		set => ((GBX.NET.Engines.Scene.CSceneToyVehicleTrackMania)this).Motion = value is not null ? value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.") : null;
	}

	public IReadOnlyList<ISceneObjectLinkTMSX>? ObjectLink
	{
		get => ((GBX.NET.Engines.Scene.CSceneToyVehicleTrackMania)this).ObjectLink is not null ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMSX>(((GBX.NET.Engines.Scene.CSceneToyVehicleTrackMania)this).GetObjectLinkInterfaceReferences) : null;
		// Only a null value clears the links; every other value is converted and replaces them.
		set => ((GBX.NET.Engines.Scene.CSceneToyVehicleTrackMania)this).ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMSX>(value));
	}
}

/// <summary>
/// This view has the same contract as the TM10 vehicle view, typed to its own variant's interfaces.
/// </summary>
public interface ISceneToyVehicleTrackManiaTMNESWC
{
	public Motion.IMotionTMNESWC? Motion
	{
		get => ((GBX.NET.Engines.Scene.CSceneToyVehicleTrackMania)this).Motion;
		set => ((GBX.NET.Engines.Scene.CSceneToyVehicleTrackMania)this).Motion = value is not null ? value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.") : null;
	}

	public IReadOnlyList<ISceneObjectLinkTMNESWC>? ObjectLink
	{
		get => ((GBX.NET.Engines.Scene.CSceneToyVehicleTrackMania)this).ObjectLink is not null ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMNESWC>(((GBX.NET.Engines.Scene.CSceneToyVehicleTrackMania)this).GetObjectLinkInterfaceReferences) : null;
		set => ((GBX.NET.Engines.Scene.CSceneToyVehicleTrackMania)this).ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMNESWC>(value));
	}
}

/// <summary>
/// This view has the same contract as the TM10 vehicle view, typed to its own variant's interfaces.
/// </summary>
public interface ISceneToyVehicleTrackManiaTMU
{
	public Motion.IMotionTMU? Motion
	{
		get => ((GBX.NET.Engines.Scene.CSceneToyVehicleTrackMania)this).Motion;
		set => ((GBX.NET.Engines.Scene.CSceneToyVehicleTrackMania)this).Motion = value is not null ? value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.") : null;
	}

	public IReadOnlyList<ISceneObjectLinkTMU>? ObjectLink
	{
		get => ((GBX.NET.Engines.Scene.CSceneToyVehicleTrackMania)this).ObjectLink is not null ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMU>(((GBX.NET.Engines.Scene.CSceneToyVehicleTrackMania)this).GetObjectLinkInterfaceReferences) : null;
		set => ((GBX.NET.Engines.Scene.CSceneToyVehicleTrackMania)this).ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMU>(value));
	}
}

/// <summary>
/// This view has the same contract as the TM10 vehicle view, typed to the VSK5 interfaces.
/// </summary>
public interface ISceneToyVehicleTrackManiaVSK5
{
	public Motion.IMotionVSK5? Motion
	{
		get => ((GBX.NET.Engines.Scene.CSceneToyVehicleTrackMania)this).Motion;
		// The `as` cast turns a non-CMotion value into null, which `??` turns into an
		// ArgumentException.
		set => ((GBX.NET.Engines.Scene.CSceneToyVehicleTrackMania)this).Motion = value is not null ? value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.") : null;
	}

	public IReadOnlyList<ISceneObjectLinkVSK5>? ObjectLink
	{
		get => ((GBX.NET.Engines.Scene.CSceneToyVehicleTrackMania)this).ObjectLink is not null ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, ISceneObjectLinkVSK5>(((GBX.NET.Engines.Scene.CSceneToyVehicleTrackMania)this).GetObjectLinkInterfaceReferences) : null;
		// The conversion builds a new NodeRefList, so later changes to the passed list do not
		// alter the one stored on the vehicle.
		set => ((GBX.NET.Engines.Scene.CSceneToyVehicleTrackMania)this).ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, ISceneObjectLinkVSK5>(value));
	}
}
