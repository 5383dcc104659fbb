/*
 * Exposes the node-typed properties of CPlugVehicleVisModelShared through generic interfaces, so
 * that an interface type can stand in for each concrete GBX.NET node class. Every member is a
 * default interface implementation: it casts this to CPlugVehicleVisModelShared and forwards to
 * the property of the same name on that class. Getters cast the stored node to the generic
 * parameter, and setters cast the incoming value back to the concrete node class. A setter only
 * accepts null or an instance of that class. The members are split over four interfaces whose type
 * parameters group properties by the node class they wrap.
 */
using GBX.NET.Engines.Function;
using GBX.NET.Engines.Plug;
using System.Collections.Generic;
using System.ComponentModel;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// EditorBrowsable Never hides this interface from IntelliSense, but it stays public and usable.
/// Every member casts this to CPlugVehicleVisModelShared, so implementing the interface on any
/// other class throws InvalidCastException on first access. Here T0 stands for CPlugMaterial.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugVehicleVisModelSharedMembers1<T0> where T0 : class
{
	public T0 MaterialBrakeDisc
	{
		// A null node passes through both casts as null. A non-null node that is not a T0 throws
		// InvalidCastException, so T0 must be a type the stored CPlugMaterial actually is.
		get => (T0)(object)((CPlugVehicleVisModelShared)(object)this).MaterialBrakeDisc;
		// The conditional operator binds looser than ??, so null clears the property, while a
		// non-null value that is not a CPlugMaterial throws ArgumentException instead of being
		// stored as null. For example, assigning a T0 object that is not a node fails before the
		// underlying property is touched.
		set => ((CPlugVehicleVisModelShared)(object)this).MaterialBrakeDisc = value is null ? null : (object)value as CPlugMaterial ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public T0 MaterialDetails
	{
		get => (T0)(object)((CPlugVehicleVisModelShared)(object)this).MaterialDetails;
		// Same null-or-CPlugMaterial rule as MaterialBrakeDisc, and likewise for every material
		// setter in this interface.
		set => ((CPlugVehicleVisModelShared)(object)this).MaterialDetails = value is null ? null : (object)value as CPlugMaterial ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public T0 MaterialGlass
	{
		get => (T0)(object)((CPlugVehicleVisModelShared)(object)this).MaterialGlass;
		set => ((CPlugVehicleVisModelShared)(object)this).MaterialGlass = value is null ? null : (object)value as CPlugMaterial ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public T0 MaterialLightRear
	{
		get => (T0)(object)((CPlugVehicleVisModelShared)(object)this).MaterialLightRear;
		set => ((CPlugVehicleVisModelShared)(object)this).MaterialLightRear = value is null ? null : (object)value as CPlugMaterial ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public T0 MaterialPilot
	{
		get => (T0)(object)((CPlugVehicleVisModelShared)(object)this).MaterialPilot;
		set => ((CPlugVehicleVisModelShared)(object)this).MaterialPilot = value is null ? null : (object)value as CPlugMaterial ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public T0 MaterialSkin
	{
		get => (T0)(object)((CPlugVehicleVisModelShared)(object)this).MaterialSkin;
		set => ((CPlugVehicleVisModelShared)(object)this).MaterialSkin = value is null ? null : (object)value as CPlugMaterial ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public T0 MaterialWheels
	{
		get => (T0)(object)((CPlugVehicleVisModelShared)(object)this).MaterialWheels;
		set => ((CPlugVehicleVisModelShared)(object)this).MaterialWheels = value is null ? null : (object)value as CPlugMaterial ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
}

/// <summary>
/// Wraps the single CFuncKeysReal-typed property. T0 must match the stored CFuncKeysReal for the
/// getter's cast to succeed.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugVehicleVisModelSharedMembers2<T0> where T0 : class
{
	public T0 LegacyBrakeHeatSpeedFromFBrake
	{
		get => (T0)(object)((CPlugVehicleVisModelShared)(object)this).LegacyBrakeHeatSpeedFromFBrake;
		// A value that is not a CFuncKeysReal throws ArgumentException; null clears the property.
		set => ((CPlugVehicleVisModelShared)(object)this).LegacyBrakeHeatSpeedFromFBrake = value is null ? null : (object)value as CFuncKeysReal ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
}

/// <summary>
/// T0 covers CPlugParticleEmitterModel properties, T1 covers CPlugLight properties and T2 covers
/// the one CPlugMaterial property. MaterialGhost gets its own parameter because it wraps a
/// different node class from the lights.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugVehicleVisModelSharedMembers3<T0, T1, T2> where T0 : class where T1 : class where T2 : class
{
	public T0 ExplosionEmitterModel
	{
		get => (T0)(object)((CPlugVehicleVisModelShared)(object)this).ExplosionEmitterModel;
		set => ((CPlugVehicleVisModelShared)(object)this).ExplosionEmitterModel = value is null ? null : (object)value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public T0 GlassSmashParticleModel
	{
		get => (T0)(object)((CPlugVehicleVisModelShared)(object)this).GlassSmashParticleModel;
		set => ((CPlugVehicleVisModelShared)(object)this).GlassSmashParticleModel = value is null ? null : (object)value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public T1 LightFront
	{
		get => (T1)(object)((CPlugVehicleVisModelShared)(object)this).LightFront;
		set => ((CPlugVehicleVisModelShared)(object)this).LightFront = value is null ? null : (object)value as CPlugLight ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public T1 LightFrontSmall
	{
		get => (T1)(object)((CPlugVehicleVisModelShared)(object)this).LightFrontSmall;
		set => ((CPlugVehicleVisModelShared)(object)this).LightFrontSmall = value is null ? null : (object)value as CPlugLight ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public T1 LightRear
	{
		get => (T1)(object)((CPlugVehicleVisModelShared)(object)this).LightRear;
		set => ((CPlugVehicleVisModelShared)(object)this).LightRear = value is null ? null : (object)value as CPlugLight ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public T2 MaterialGhost
	{
		get => (T2)(object)((CPlugVehicleVisModelShared)(object)this).MaterialGhost;
		// Unlike the lights around it, this setter checks for CPlugMaterial, matching its T2
		// parameter.
		set => ((CPlugVehicleVisModelShared)(object)this).MaterialGhost = value is null ? null : (object)value as CPlugMaterial ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public T1 ProjFront
	{
		get => (T1)(object)((CPlugVehicleVisModelShared)(object)this).ProjFront;
		// The projector properties are typed as CPlugLight too, so they share T1 with LightFront
		// and LightRear.
		set => ((CPlugVehicleVisModelShared)(object)this).ProjFront = value is null ? null : (object)value as CPlugLight ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public T1 ProjShadow
	{
		get => (T1)(object)((CPlugVehicleVisModelShared)(object)this).ProjShadow;
		set => ((CPlugVehicleVisModelShared)(object)this).ProjShadow = value is null ? null : (object)value as CPlugLight ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public T1 ProjWheelShadow
	{
		get => (T1)(object)((CPlugVehicleVisModelShared)(object)this).ProjWheelShadow;
		set => ((CPlugVehicleVisModelShared)(object)this).ProjWheelShadow = value is null ? null : (object)value as CPlugLight ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public T0 WaterSplashParticleModel
	{
		get => (T0)(object)((CPlugVehicleVisModelShared)(object)this).WaterSplashParticleModel;
		// Uses T0 like the other particle models, so its setter requires a
		// CPlugParticleEmitterModel.
		set => ((CPlugVehicleVisModelShared)(object)this).WaterSplashParticleModel = value is null ? null : (object)value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
}

/// <summary>
/// T0 maps to CPlugParticleEmitterModel, T1 to the CPlugMaterial list elements, T2 to
/// CPlugSolid2Model, T3 to CPlugLocatedSound and T4 to CPlugVisEntFxModel.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugVehicleVisModelSharedMembers4<T0, T1, T2, T3, T4> where T0 : class where T1 : class where T2 : class where T3 : class where T4 : class
{
	public T0 BackWaterWakeParticleModel
	{
		get => (T0)(object)((CPlugVehicleVisModelShared)(object)this).BackWaterWakeParticleModel;
		set => ((CPlugVehicleVisModelShared)(object)this).BackWaterWakeParticleModel = value is null ? null : (object)value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public T0 EngineDistortionParticleModel
	{
		get => (T0)(object)((CPlugVehicleVisModelShared)(object)this).EngineDistortionParticleModel;
		set => ((CPlugVehicleVisModelShared)(object)this).EngineDistortionParticleModel = value is null ? null : (object)value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public T0 FrontWaterWakeParticleModel
	{
		get => (T0)(object)((CPlugVehicleVisModelShared)(object)this).FrontWaterWakeParticleModel;
		set => ((CPlugVehicleVisModelShared)(object)this).FrontWaterWakeParticleModel = value is null ? null : (object)value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public T0 HoveringWaterWakeParticleModel
	{
		get => (T0)(object)((CPlugVehicleVisModelShared)(object)this).HoveringWaterWakeParticleModel;
		set => ((CPlugVehicleVisModelShared)(object)this).HoveringWaterWakeParticleModel = value is null ? null : (object)value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public IReadOnlyList<T1> Materials
	{
		// The getter returns null when the underlying list is null. Otherwise each read builds a
		// new ScopedNodeList over the GetMaterialsInterfaceReferences method, so two reads return
		// different wrapper objects. Callers should not compare the results by reference.
		get => ((CPlugVehicleVisModelShared)(object)this).Materials is null
			? null
			: new ScopedNodeList<CPlugMaterial, T1>(((CPlugVehicleVisModelShared)(object)this).GetMaterialsInterfaceReferences, true, "Materials");
		// The setter never stores the passed list itself. It converts the elements with
		// NodeInterfaceReferences.ToNodes and wraps the result in a new NodeRefList, so later
		// changes to the caller's list object are not seen through this property. Assigning null
		// clears the list, and the getter then returns null.
		set => ((CPlugVehicleVisModelShared)(object)this).Materials = value is null
			? null
			: new NodeRefList<CPlugMaterial>(NodeInterfaceReferences.ToNodes<CPlugMaterial, T1>(value, false));
	}

	public T2 NullMesh
	{
		get => (T2)(object)((CPlugVehicleVisModelShared)(object)this).NullMesh;
		// NullMesh is the only property here wrapping CPlugSolid2Model, so T2 is used for nothing
		// else.
		set => ((CPlugVehicleVisModelShared)(object)this).NullMesh = value is null ? null : (object)value as CPlugSolid2Model ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public T0 OnFireParticle
	{
		get => (T0)(object)((CPlugVehicleVisModelShared)(object)this).OnFireParticle;
		// OnFireParticle and PreyTrailParticle follow the T0 particle-model rule: null clears the
		// property, and any non-CPlugParticleEmitterModel throws ArgumentException.
		set => ((CPlugVehicleVisModelShared)(object)this).OnFireParticle = value is null ? null : (object)value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public T0 PreyTrailParticle
	{
		get => (T0)(object)((CPlugVehicleVisModelShared)(object)this).PreyTrailParticle;
		set => ((CPlugVehicleVisModelShared)(object)this).PreyTrailParticle = value is null ? null : (object)value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public T3 SoundWaterWake
	{
		get => (T3)(object)((CPlugVehicleVisModelShared)(object)this).SoundWaterWake;
		// Wraps CPlugLocatedSound through T3. It is the only sound-typed member in these
		// interfaces.
		set => ((CPlugVehicleVisModelShared)(object)this).SoundWaterWake = value is null ? null : (object)value as CPlugLocatedSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public T4 VisEntFxModel
	{
		get => (T4)(object)((CPlugVehicleVisModelShared)(object)this).VisEntFxModel;
		// Wraps CPlugVisEntFxModel through T4. A mismatched value fails in the setter with
		// ArgumentException, and a mismatched T4 fails in the getter with InvalidCastException.
		set => ((CPlugVehicleVisModelShared)(object)this).VisEntFxModel = value is null ? null : (object)value as CPlugVisEntFxModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public T0 WingTipVorticesParticleModel
	{
		get => (T0)(object)((CPlugVehicleVisModelShared)(object)this).WingTipVorticesParticleModel;
		// The last of the particle-model wrappers follows the same
		// null-or-CPlugParticleEmitterModel setter rule.
		set => ((CPlugVehicleVisModelShared)(object)this).WingTipVorticesParticleModel = value is null ? null : (object)value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
}
