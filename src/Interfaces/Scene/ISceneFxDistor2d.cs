/*
 * Exposes the distortion shader of a CSceneFxDistor2d through interface properties whose default
 * bodies cast the implementing object to CSceneFxDistor2d. The implementer must therefore be that
 * class.
 */
using GBX.NET.Engines.Plug;
using GBX.NET.Engines.Scene;
using System.ComponentModel;

namespace GBX.NET.Interfaces.Scene;

/// <summary>
/// <inheritdoc cref="CSceneFxDistor2d"/>
/// </summary>
public interface ISceneFxDistor2d
{
	/// <inheritdoc cref="CSceneFxDistor2d.BitmapDistor"/>
	public Plug.IPlugShaderApply? BitmapDistor
	{
		get => ((CSceneFxDistor2d)this).BitmapDistor;
		// A null value clears the shader. Any other object must be a CPlugShaderApply, or an
		// ArgumentException naming value is thrown.
		set => ((CSceneFxDistor2d)this).BitmapDistor = value is not null ? value as CPlugShaderApply ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
	}
}

/// <inheritdoc cref="ISceneFxDistor2d"/>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface ISceneFxDistor2dMembers1<T> where T : class
{
	/// <inheritdoc cref="CSceneFxDistor2d.BitmapDistor"/>
	public T? BitmapDistor
	{
		// The double cast through object lets any class T compile. A stored shader that is not a T
		// raises InvalidCastException.
		get => (T?)(object?)((CSceneFxDistor2d)this).BitmapDistor;
		set => ((CSceneFxDistor2d)this).BitmapDistor = value is not null ? value as CPlugShaderApply ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
	}
}
