/*
 * Maps car physics shape interfaces onto a CPlugVehicleCarPhyShape node: four surface references
 * (car versus car, hit, move and water) plus one solid. IPlugVehicleCarPhyShape fixes their types
 * as IPlugSurface and IPlugSolid. IPlugVehicleCarPhyShapeMembers1 uses T0 for every surface member
 * and T1 for the solid. Every member casts this to CPlugVehicleCarPhyShape. Every setter either
 * stores null, stores a matching node, or throws ArgumentException.
 */
using GBX.NET.Engines.Plug;
using System;
using System.ComponentModel;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// Type of car physical shape
/// </summary>
public interface IPlugVehicleCarPhyShape
{
	/// <summary>
	/// Car versus car shape surface
	/// </summary>
	IPlugSurface CarVsCarShape
	{
		// Surface getters use a direct cast, so a stored CPlugSurface that does not implement
		// IPlugSurface throws InvalidCastException rather than returning null.
		get => (IPlugSurface)((CPlugVehicleCarPhyShape)this).CarVsCarShape;
		set => ((CPlugVehicleCarPhyShape)this).CarVsCarShape = value is null ? null : value as CPlugSurface ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	/// <summary>
	/// Hit shape surface
	/// </summary>
	IPlugSurface HitShape
	{
		get => (IPlugSurface)((CPlugVehicleCarPhyShape)this).HitShape;
		set => ((CPlugVehicleCarPhyShape)this).HitShape = value is null ? null : value as CPlugSurface ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	/// <summary>
	/// Move shape surface
	/// </summary>
	IPlugSurface MoveShape
	{
		get => (IPlugSurface)((CPlugVehicleCarPhyShape)this).MoveShape;
		set => ((CPlugVehicleCarPhyShape)this).MoveShape = value is null ? null : value as CPlugSurface ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	/// <summary>
	/// Solid surface
	/// </summary>
	IPlugSolid SurfSolid
	{
		// SurfSolid is the only member backed by CPlugSolid, so its setter rejects surface nodes
		// and accepts only a CPlugSolid.
		get => (IPlugSolid)((CPlugVehicleCarPhyShape)this).SurfSolid;
		set => ((CPlugVehicleCarPhyShape)this).SurfSolid = value is null ? null : value as CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	/// <summary>
	/// Water shape surface
	/// </summary>
	IPlugSurface WaterShape
	{
		get => (IPlugSurface)((CPlugVehicleCarPhyShape)this).WaterShape;
		set => ((CPlugVehicleCarPhyShape)this).WaterShape = value is null ? null : value as CPlugSurface ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
}

/// <summary>
/// Two type parameters cover five members because the four CPlugSurface members all share T0.
/// </summary>
[EditorBrowsable( EditorBrowsableState.Never)]
public interface IPlugVehicleCarPhyShapeMembers1<T0, T1>
	where T0 : class
	where T1 : class
{
	T0 CarVsCarShape
	{
		get => (T0)(object)((CPlugVehicleCarPhyShape)this).CarVsCarShape;
		set => ((CPlugVehicleCarPhyShape)this).CarVsCarShape = value is null ? null : value as CPlugSurface ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	T0 HitShape
	{
		get => (T0)(object)((CPlugVehicleCarPhyShape)this).HitShape;
		set => ((CPlugVehicleCarPhyShape)this).HitShape = value is null ? null : value as CPlugSurface ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	T0 MoveShape
	{
		get => (T0)(object)((CPlugVehicleCarPhyShape)this).MoveShape;
		set => ((CPlugVehicleCarPhyShape)this).MoveShape = value is null ? null : value as CPlugSurface ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	T1 SurfSolid
	{
		// Passing through object lets a CPlugSolid be cast to T1. If T1 is a type the node does
		// not have, this throws InvalidCastException.
		get => (T1)(object)((CPlugVehicleCarPhyShape)this).SurfSolid;
		set => ((CPlugVehicleCarPhyShape)this).SurfSolid = value is null ? null : value as CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	T0 WaterShape
	{
		get => (T0)(object)((CPlugVehicleCarPhyShape)this).WaterShape;
		set => ((CPlugVehicleCarPhyShape)this).WaterShape = value is null ? null : value as CPlugSurface ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
}
