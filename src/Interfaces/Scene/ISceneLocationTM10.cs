/*
 * Exposes the Motion of a CSceneLocation as IMotionTM10, reading it directly and accepting only a
 * CMotion node or null on write, otherwise throwing ArgumentException.
 */
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;

namespace GBX.NET.Interfaces.Scene;

/// <summary>
/// <inheritdoc cref="CSceneLocation"/>
/// </summary>
public interface ISceneLocationTM10
{
	/// <inheritdoc cref="CSceneLocation.Motion"/>
	public IMotionTM10? Motion
	{
		get => ((CSceneLocation)this).Motion;
		set => ((CSceneLocation)this).Motion = value is not null ? value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
	}
}
