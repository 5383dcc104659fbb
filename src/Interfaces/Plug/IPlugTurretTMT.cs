/*
 * Maps turret interfaces onto a CPlugTurret node. IPlugTurret gives its six node references fixed
 * interface types. IPlugTurretMembers1 exposes the same six through the type parameters T0 to T5,
 * so an implementing interface can choose its own types. Both cast this to CPlugTurret, so
 * implementing either on another type makes each member throw InvalidCastException. Every setter
 * follows one rule: null clears the reference, a matching GBX.NET node is stored, and anything
 * else throws ArgumentException.
 */
using GBX.NET.Engines.Plug;
using System;
using System.ComponentModel;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// Type of weapon turret
/// </summary>
public interface IPlugTurret
{
	/// <summary>
	/// Bullet model of the turret
	/// </summary>
	IPlugBulletModel BulletModel
	{
		// This is a direct cast: a stored node that does not implement IPlugBulletModel throws
		// InvalidCastException, while null passes through as null.
		get => (IPlugBulletModel)((CPlugTurret)this).BulletModel;
		// The as-cast sends a foreign IPlugBulletModel implementation to the throw instead of an
		// InvalidCastException. For example, a CPlugBulletModel is stored, but any other class
		// throws ArgumentException.
		set => ((CPlugTurret)this).BulletModel = value is null ? null : value as CPlugBulletModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	/// <summary>
	/// Turret mesh model
	/// </summary>
	IPlugSolid2Model Mesh
	{
		get => (IPlugSolid2Model)((CPlugTurret)this).Mesh;
		set => ((CPlugTurret)this).Mesh = value is null ? null : value as CPlugSolid2Model ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	/// <summary>
	/// Particle emitter for fire of the turret
	/// </summary>
	IPlugParticleEmitterModel OnFireParticle
	{
		get => (IPlugParticleEmitterModel)((CPlugTurret)this).OnFireParticle;
		set => ((CPlugTurret)this).OnFireParticle = value is null ? null : value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	/// <summary>
	/// Surface model of the turret
	/// </summary>
	IPlugSurface Shape
	{
		get => (IPlugSurface)((CPlugTurret)this).Shape;
		set => ((CPlugTurret)this).Shape = value is null ? null : value as CPlugSurface ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	/// <summary>
	/// Turret skel
	/// </summary>
	IPlugSkel Skel
	{
		get => (IPlugSkel)((CPlugTurret)this).Skel;
		set => ((CPlugTurret)this).Skel = value is null ? null : value as CPlugSkel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	/// <summary>
	/// Visual effects of the turret
	/// </summary>
	IPlugVisEntFxModel VisEntFx
	{
		get => (IPlugVisEntFxModel)((CPlugTurret)this).VisEntFx;
		set => ((CPlugTurret)this).VisEntFx = value is null ? null : value as CPlugVisEntFxModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
}

/// <summary>
/// EditorBrowsable Never hides this helper from IntelliSense member lists. It still compiles and
/// behaves normally.
/// </summary>
[EditorBrowsable( EditorBrowsableState.Never)]
public interface IPlugTurretMembers1<T0, T1, T2, T3, T4, T5>
	where T0 : class
	where T1 : class
	where T2 : class
	where T3 : class
	where T4 : class
	where T5 : class
{
	T0 BulletModel
	{
		// The cast goes through object because C# has no direct conversion from a class type to a
		// type parameter constrained only to class. A T0 the node does not match fails at run time
		// with InvalidCastException.
		get => (T0)(object)((CPlugTurret)this).BulletModel;
		set => ((CPlugTurret)this).BulletModel = value is null ? null : value as CPlugBulletModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	T1 Mesh
	{
		get => (T1)(object)((CPlugTurret)this).Mesh;
		set => ((CPlugTurret)this).Mesh = value is null ? null : value as CPlugSolid2Model ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	T2 OnFireParticle
	{
		get => (T2)(object)((CPlugTurret)this).OnFireParticle;
		set => ((CPlugTurret)this).OnFireParticle = value is null ? null : value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	T3 Shape
	{
		get => (T3)(object)((CPlugTurret)this).Shape;
		set => ((CPlugTurret)this).Shape = value is null ? null : value as CPlugSurface ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	T4 Skel
	{
		get => (T4)(object)((CPlugTurret)this).Skel;
		set => ((CPlugTurret)this).Skel = value is null ? null : value as CPlugSkel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	T5 VisEntFx
	{
		get => (T5)(object)((CPlugTurret)this).VisEntFx;
		set => ((CPlugTurret)this).VisEntFx = value is null ? null : value as CPlugVisEntFxModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
}
