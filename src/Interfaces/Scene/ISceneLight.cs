/*
 * Gives CSceneLight a Motion property in each of eleven interfaces: TM10, TMPU, TMSX, TMNESWC,
 * TMU, VSK5, TMF, MP3, TMT, MP4 and TM2020. Each one is typed with the matching IMotion interface.
 * Every getter returns the light's CMotion as that interface, and every setter stores only a
 * CMotion node or null. All of them read and write the same CSceneLight.Motion, so a value set
 * through one interface is seen through all the others.
 */
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;

namespace GBX.NET.Interfaces.Scene;

/// <summary>
/// <inheritdoc cref="CSceneLight"/>
/// </summary>
public interface ISceneLightTM10
{
	/// <inheritdoc cref="CSceneLight.Motion"/>
	public IMotionTM10? Motion
	{
		// The return compiles only because CMotion converts to IMotionTM10, so no run-time check
		// happens on read. The cast of this still throws InvalidCastException if the implementer
		// is not a CSceneLight.
		get => ((CSceneLight)this).Motion;
		// An object that implements IMotionTM10 but is not a CMotion fails the as cast and throws
		// ArgumentException naming value.
		set => ((CSceneLight)this).Motion = value is not null ? value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
	}
}

/// <inheritdoc cref="CSceneLight"/>
public interface ISceneLightTMPU
{
	/// <inheritdoc cref="CSceneLight.Motion"/>
	public IMotionTMPU? Motion
	{
		get => ((CSceneLight)this).Motion;
		set => ((CSceneLight)this).Motion = value is not null ? value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
	}
}

/// <inheritdoc cref="CSceneLight"/>
public interface ISceneLightTMSX
{
	/// <inheritdoc cref="CSceneLight.Motion"/>
	public IMotionTMSX? Motion
	{
		get => ((CSceneLight)this).Motion;
		// Null clears the motion. Any non-CMotion value throws before anything is stored, so the
		// old motion stays in place.
		set => ((CSceneLight)this).Motion = value is not null ? value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
	}
}

/// <inheritdoc cref="CSceneLight"/>
public interface ISceneLightTMNESWC
{
	/// <inheritdoc cref="CSceneLight.Motion"/>
	public IMotionTMNESWC? Motion
	{
		get => ((CSceneLight)this).Motion;
		set => ((CSceneLight)this).Motion = value is not null ? value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
	}
}

/// <inheritdoc cref="CSceneLight"/>
public interface ISceneLightTMU
{
	/// <inheritdoc cref="CSceneLight.Motion"/>
	public IMotionTMU? Motion
	{
		get => ((CSceneLight)this).Motion;
		set => ((CSceneLight)this).Motion = value is not null ? value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
	}
}

/// <inheritdoc cref="CSceneLight"/>
public interface ISceneLightVSK5
{
	/// <inheritdoc cref="CSceneLight.Motion"/>
	public IMotionVSK5? Motion
	{
		get => ((CSceneLight)this).Motion;
		// The same acceptance rule as the other variants applies: a CMotion node or null.
		set => ((CSceneLight)this).Motion = value is not null ? value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
	}
}

/// <inheritdoc cref="CSceneLight"/>
public interface ISceneLightTMF
{
	/// <inheritdoc cref="CSceneLight.Motion"/>
	public IMotionTMF? Motion
	{
		get => ((CSceneLight)this).Motion;
		set => ((CSceneLight)this).Motion = value is not null ? value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
	}
}

/// <inheritdoc cref="CSceneLight"/>
public interface ISceneLightMP3
{
	/// <inheritdoc cref="CSceneLight.Motion"/>
	public IMotionMP3? Motion
	{
		get => ((CSceneLight)this).Motion;
		set => ((CSceneLight)this).Motion = value is not null ? value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
	}
}

/// <inheritdoc cref="CSceneLight"/>
public interface ISceneLightTMT
{
	/// <inheritdoc cref="CSceneLight.Motion"/>
	public IMotionTMT? Motion
	{
		get => ((CSceneLight)this).Motion;
		set => ((CSceneLight)this).Motion = value is not null ? value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
	}
}

/// <inheritdoc cref="CSceneLight"/>
public interface ISceneLightMP4
{
	/// <inheritdoc cref="CSceneLight.Motion"/>
	public IMotionMP4? Motion
	{
		get => ((CSceneLight)this).Motion;
		set => ((CSceneLight)this).Motion = value is not null ? value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
	}
}

/// <inheritdoc cref="CSceneLight"/>
public interface ISceneLightTM2020
{
	/// <inheritdoc cref="CSceneLight.Motion"/>
	public IMotionTM2020? Motion
	{
		// Reading through ISceneLightTM2020 returns the same object as reading through any other
		// variant, since every getter reads CSceneLight.Motion.
		get => ((CSceneLight)this).Motion;
		set => ((CSceneLight)this).Motion = value is not null ? value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
	}
}
