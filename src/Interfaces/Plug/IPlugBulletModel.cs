/*
 * Exposes a bullet model's node references (beam, crosshair and lasersight bitmaps, particle
 * emitters, impact models and sounds) as interface types instead of the concrete engine classes.
 * Every property is a default interface member. Each one casts the implementing object to
 * CPlugBulletModel and forwards to that class's property of the same name, so the interface works
 * only when that class is the implementer. Reads upcast the stored node to its interface. Writes
 * go the other way and accept only null or an instance of the matching concrete node class. No
 * state lives here, because each accessor reads or writes the node directly.
 */
namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// Single first-person bullet that can be fired by a gun.
/// </summary>
public interface IPlugBulletModel
{
	/// <summary>
	/// Beam visual effect (ref 0, v14+).
	/// </summary>
	IPlugBeamEmitterModel? BeamVisualModel
	{
		// Casting this to CPlugBulletModel throws InvalidCastException for any other implementer,
		// and a null stored reference reads back as null.
		get => (IPlugBeamEmitterModel?)((GBX.NET.Engines.Plug.CPlugBulletModel)this).BeamVisualModel;
		// This parses as value is null ? null : (value as CPlugBeamEmitterModel ?? throw ...).
		// Null clears the reference, a CPlugBeamEmitterModel is stored as given, and any other
		// IPlugBeamEmitterModel implementation raises ArgumentException naming value.
		set => ((GBX.NET.Engines.Plug.CPlugBulletModel)this).BeamVisualModel = value is null ? null : value as GBX.NET.Engines.Plug.CPlugBeamEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// Crosshair image (ref 1).
	/// </summary>
	IPlugBitmap? BitmapCrosshair
	{
		// This uses the same forwarding pattern as the beam property, and the reference cast
		// returns the stored node object itself, not a wrapper.
		get => (IPlugBitmap?)((GBX.NET.Engines.Plug.CPlugBulletModel)this).BitmapCrosshair;
		// For example, assigning a CPlugBitmap sets BitmapCrosshair to that instance. Assigning a
		// custom class that only implements IPlugBitmap throws before the assignment runs, which
		// leaves the previous crosshair in place.
		set => ((GBX.NET.Engines.Plug.CPlugBulletModel)this).BitmapCrosshair = value is null ? null : value as GBX.NET.Engines.Plug.CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// Tri-laser crosshair image (ref 24, v10+).
	/// </summary>
	IPlugBitmap? BitmapCrosshairTriLaser
	{
		get => (IPlugBitmap?)((GBX.NET.Engines.Plug.CPlugBulletModel)this).BitmapCrosshairTriLaser;
		set => ((GBX.NET.Engines.Plug.CPlugBulletModel)this).BitmapCrosshairTriLaser = value is null ? null : value as GBX.NET.Engines.Plug.CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// Lasersight image (ref 25, v10+).
	/// </summary>
	IPlugBitmap? BitmapLasersight
	{
		get => (IPlugBitmap?)((GBX.NET.Engines.Plug.CPlugBulletModel)this).BitmapLasersight;
		// BitmapCrosshair, BitmapCrosshairTriLaser, BitmapLasersight and Icon all require
		// CPlugBitmap as the concrete type of a non-null value.
		set => ((GBX.NET.Engines.Plug.CPlugBulletModel)this).BitmapLasersight = value is null ? null : value as GBX.NET.Engines.Plug.CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// Particle explosion bullet (ref 8).
	/// </summary>
	IPlugParticleMaterialImpactModel? ExplosionBullet
	{
		get => (IPlugParticleMaterialImpactModel?)((GBX.NET.Engines.Plug.CPlugBulletModel)this).ExplosionBullet;
		// ExplosionBullet, ExplosionSurface and ImpactBounce all require
		// CPlugParticleMaterialImpactModel, and this check happens at run time through the
		// as-cast, not through a compile-time constraint.
		set => ((GBX.NET.Engines.Plug.CPlugBulletModel)this).ExplosionBullet = value is null ? null : value as GBX.NET.Engines.Plug.CPlugParticleMaterialImpactModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// Particle explosion surface (ref 9).
	/// </summary>
	IPlugParticleMaterialImpactModel? ExplosionSurface
	{
		get => (IPlugParticleMaterialImpactModel?)((GBX.NET.Engines.Plug.CPlugBulletModel)this).ExplosionSurface;
		set => ((GBX.NET.Engines.Plug.CPlugBulletModel)this).ExplosionSurface = value is null ? null : value as GBX.NET.Engines.Plug.CPlugParticleMaterialImpactModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// Crosshair preview image (ref 2).
	/// </summary>
	IPlugBitmap? Icon
	{
		get => (IPlugBitmap?)((GBX.NET.Engines.Plug.CPlugBulletModel)this).Icon;
		set => ((GBX.NET.Engines.Plug.CPlugBulletModel)this).Icon = value is null ? null : value as GBX.NET.Engines.Plug.CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// After impact bounce particle emitter (ref 16, v17+).
	/// </summary>
	IPlugParticleMaterialImpactModel? ImpactBounce
	{
		get => (IPlugParticleMaterialImpactModel?)((GBX.NET.Engines.Plug.CPlugBulletModel)this).ImpactBounce;
		set => ((GBX.NET.Engines.Plug.CPlugBulletModel)this).ImpactBounce = value is null ? null : value as GBX.NET.Engines.Plug.CPlugParticleMaterialImpactModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// Particle alive bullet path (ref 7).
	/// </summary>
	IPlugParticleEmitterModel? ParticleModelAlive
	{
		get => (IPlugParticleEmitterModel?)((GBX.NET.Engines.Plug.CPlugBulletModel)this).ParticleModelAlive;
		// Writing null stores null on the node and never throws; only a non-null value of the
		// wrong class raises ArgumentException.
		set => ((GBX.NET.Engines.Plug.CPlugBulletModel)this).ParticleModelAlive = value is null ? null : value as GBX.NET.Engines.Plug.CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// Particle fire (ref 6).
	/// </summary>
	IPlugParticleEmitterModel? ParticleModelFire
	{
		get => (IPlugParticleEmitterModel?)((GBX.NET.Engines.Plug.CPlugBulletModel)this).ParticleModelFire;
		set => ((GBX.NET.Engines.Plug.CPlugBulletModel)this).ParticleModelFire = value is null ? null : value as GBX.NET.Engines.Plug.CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// Sound (ref 12).
	/// </summary>
	IPlugSound? SoundAlive
	{
		get => (IPlugSound?)((GBX.NET.Engines.Plug.CPlugBulletModel)this).SoundAlive;
		// SoundAlive, SoundFire, SoundGauge and SoundReloading follow the same rule, with
		// CPlugSound as the required concrete type.
		set => ((GBX.NET.Engines.Plug.CPlugBulletModel)this).SoundAlive = value is null ? null : value as GBX.NET.Engines.Plug.CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// Sound fire (ref 13).
	/// </summary>
	IPlugSound? SoundFire
	{
		get => (IPlugSound?)((GBX.NET.Engines.Plug.CPlugBulletModel)this).SoundFire;
		set => ((GBX.NET.Engines.Plug.CPlugBulletModel)this).SoundFire = value is null ? null : value as GBX.NET.Engines.Plug.CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// Sound gauge filling (ref 16).
	/// </summary>
	IPlugSound? SoundGauge
	{
		get => (IPlugSound?)((GBX.NET.Engines.Plug.CPlugBulletModel)this).SoundGauge;
		set => ((GBX.NET.Engines.Plug.CPlugBulletModel)this).SoundGauge = value is null ? null : value as GBX.NET.Engines.Plug.CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// Sound reloading (ref 14).
	/// </summary>
	IPlugSound? SoundReloading
	{
		get => (IPlugSound?)((GBX.NET.Engines.Plug.CPlugBulletModel)this).SoundReloading;
		// Both accessors act on the live node with no caching, so a change made directly through
		// CPlugBulletModel is visible here on the next read.
		set => ((GBX.NET.Engines.Plug.CPlugBulletModel)this).SoundReloading = value is null ? null : value as GBX.NET.Engines.Plug.CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
}
