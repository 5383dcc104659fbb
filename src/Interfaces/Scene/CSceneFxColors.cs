/*
 * Gives generic views of the colour effect node's bitmap and shader references, with each property
 * casting this to Engines.Scene.CSceneFxColors. Getters cast the stored node through object to the
 * requested type parameter. Setters store null as is and reject anything that is not a CPlugBitmap
 * or CPlugShaderApply with ArgumentException.
 */
using GBX.NET.Inputs;
using System;
using System.ComponentModel;
using GBX.NET.Serialization;
using GBX.NET.Attributes;
using Interface = GBX.NET.Interfaces;
using CPlugShaderApply = GBX.NET.Engines.Plug.CPlugShaderApply;
using CPlugBitmap = GBX.NET.Engines.Plug.CPlugBitmap;
namespace GBX.NET.Interfaces.Scene
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public interface ISceneFxColorsMembers2<T0>
		where T0 : class
	{
		T0 BitmapSbch
		{
			get => (T0)(object)((Engines.Scene.CSceneFxColors)this).BitmapSbch;
			set => ((Engines.Scene.CSceneFxColors)this).BitmapSbch = value is null 
				? null 
				: (value as CPlugBitmap) 
					?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
		}
	}
}
namespace GBX.NET.Interfaces.Scene
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public interface ISceneFxColorsMembers4<T0, T1>
		where T0 : class
		where T1 : class
	{
		T0 BitmapDepth
		{
			get => (T0)(object)((Engines.Scene.CSceneFxColors)this).BitmapDepth;
			set => ((Engines.Scene.CSceneFxColors)this).BitmapDepth = value is null 
				? null 
				: (value as CPlugBitmap) 
					?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
		}
		/// <summary>
		/// T1 is separate from T0 because this reference holds a CPlugShaderApply, not a bitmap.
		/// </summary>
		T1 ShaderAutoSaturateWithLight
		{
			get => (T1)(object)((Engines.Scene.CSceneFxColors)this).ShaderAutoSaturateWithLight;
			set => ((Engines.Scene.CSceneFxColors)this).ShaderAutoSaturateWithLight = value is null 
				? null 
				: (value as CPlugShaderApply) 
					?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
		}
	}
}
