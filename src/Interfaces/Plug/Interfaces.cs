#region Class Interfaces

// Auto-generated

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// Exposes <see cref="GBX.NET.Engines.Plug.CPlugBitmapDecals.DecalModels"/>.
/// </summary>
public interface IPlugBitmapDecals
{
	/// <summary>
	/// Node of type <see cref="GBX.NET.Engines.Plug.CPlugDecalModel"/> or any inherited type.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public global::System.Collections.Generic.IReadOnlyList<IPlugDecalModel>? DecalModels
	{
		// Each read builds a new ScopedNodeList wrapper over GetDecalModelsInterfaceReferences
		// rather than returning the stored list, so two reads give two different list objects. A
		// null list stays null and is not turned into an empty wrapper.
		get => ((GBX.NET.Engines.Plug.CPlugBitmapDecals)this).DecalModels is not null ? new ScopedNodeList<GBX.NET.Engines.Plug.CPlugDecalModel, IPlugDecalModel>(((GBX.NET.Engines.Plug.CPlugBitmapDecals)this).GetDecalModelsInterfaceReferences, true, nameof(DecalModels)) : null;
		// The assigned sequence is converted through ToNodes and put into a new NodeRefList, so
		// the class never stores the caller's own list object. Assigning null clears the property
		// rather than storing an empty list.
		set => ((GBX.NET.Engines.Plug.CPlugBitmapDecals)this).DecalModels = value is null ? null : new GBX.NET.NodeRefList<GBX.NET.Engines.Plug.CPlugDecalModel>(global::GBX.NET.NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Plug.CPlugDecalModel, IPlugDecalModel>(value, false));
	}
}

/// <summary>
/// Internal type for <see cref="GBX.NET.Interfaces.Plug.IPlugBitmapDecals"/>. Do not use.<br/>
/// Allows proper type constraining for the interface on the class.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public interface IPlugBitmapDecalsMembers1<T0> where T0 : class
{
	/// <summary>
	/// Node of type <see cref="GBX.NET.Engines.Plug.CPlugDecalModel"/> or any inherited type.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public global::System.Collections.Generic.IReadOnlyList<T0>? DecalModels
	{
		// This is the same as IPlugBitmapDecals.DecalModels, but the element type is the caller's
		// T0. Elements are cast to T0 through the scoped list instead of being checked here.
		get => ((GBX.NET.Engines.Plug.CPlugBitmapDecals)this).DecalModels is not null ? new ScopedNodeList<GBX.NET.Engines.Plug.CPlugDecalModel, T0>(((GBX.NET.Engines.Plug.CPlugBitmapDecals)this).GetDecalModelsInterfaceReferences, true, nameof(DecalModels)) : null;
		// ToNodes converts each T0 back to CPlugDecalModel. Assigning null clears the list.
		set => ((GBX.NET.Engines.Plug.CPlugBitmapDecals)this).DecalModels = value is null ? null : new GBX.NET.NodeRefList<GBX.NET.Engines.Plug.CPlugDecalModel>(global::GBX.NET.NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Plug.CPlugDecalModel, T0>(value, false));
	}
}

/// <summary>
/// This interface declares no members of its own. The BitmapRender links are reached through the
/// IPlugBitmapRenderMembers interfaces below.
/// </summary>
public interface IPlugBitmapRender
{
}

/// <summary>
/// Internal type for <see cref="GBX.NET.Interfaces.Plug.IPlugBitmapRender"/>. Do not use.<br/>
/// Allows proper type constraining for the interface on the class.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public interface IPlugBitmapRenderMembers2<T0> where T0 : class
{
	/// <summary>
	/// Node of type <see cref="GBX.NET.Engines.Plug.CPlugBitmap"/> or any inherited type.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public T0? BitmapClear
	{
		// The cast goes through object because C# cannot convert directly between an unconstrained
		// type parameter and a concrete node class. The property's nullable type means a null on
		// the node reads back as null. A node that does not implement T0 throws
		// InvalidCastException here.
		get => (T0?)(object?)((GBX.NET.Engines.Plug.CPlugBitmapRender)this).BitmapClear;
		// The setter accepts any T0, so the real node type is only checked at run time, not by the
		// compiler.
		set
		{
			// This default member works only when the implementing object is a CPlugBitmapRender.
			// Any other implementer gets an InvalidCastException here, before the value is looked
			// at.
			GBX.NET.Engines.Plug.CPlugBitmapRender node = (GBX.NET.Engines.Plug.CPlugBitmapRender)this;
			
			GBX.NET.Engines.Plug.CPlugBitmap? newValue;
			
			// A null value skips the type test and clears the link.
			if (value is not null)
			{
				// The value is cast to object before the pattern test because a type parameter
				// constrained only to class can't be matched against CPlugBitmap directly.
				// Subclasses of CPlugBitmap pass the test.
				if (((System.Object)value) is not GBX.NET.Engines.Plug.CPlugBitmap valueNode)
				{
					// The target field is left unchanged when this throws, because the assignment
					// comes after the check.
					throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
				}
				
				newValue = valueNode;
			}
			else
			{
				newValue = null;
			}
			
			// The assignment is the last step, so a failed check never leaves a half-set value.
			node.BitmapClear = newValue;
		}
	}
}

/// <summary>
/// Internal type for <see cref="GBX.NET.Interfaces.Plug.IPlugBitmapRender"/>. Do not use.<br/>
/// Allows proper type constraining for the interface on the class.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public interface IPlugBitmapRenderMembers3<T0> where T0 : class
{
	/// <summary>
	/// Node of type <see cref="GBX.NET.Engines.Plug.CPlugBitmapRenderSub"/> or any inherited type.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public T0? RenderSub
	{
		// The double cast through object is needed because T0 has no relation to
		// CPlugBitmapRenderSub that the compiler can see.
		get => (T0?)(object?)((GBX.NET.Engines.Plug.CPlugBitmapRender)this).RenderSub;
		set
		{
			// This throws InvalidCastException if the implementer is not a CPlugBitmapRender.
			GBX.NET.Engines.Plug.CPlugBitmapRender node = (GBX.NET.Engines.Plug.CPlugBitmapRender)this;
			
			GBX.NET.Engines.Plug.CPlugBitmapRenderSub? newValue;
			
			if (value is not null)
			{
				// Anything that is not a CPlugBitmapRenderSub, including subtypes of unrelated
				// nodes, is rejected with an ArgumentException that names the value parameter.
				if (((System.Object)value) is not GBX.NET.Engines.Plug.CPlugBitmapRenderSub valueNode)
				{
					throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
				}
				
				newValue = valueNode;
			}
			else
			{
				newValue = null;
			}
			
			// A null value clears RenderSub. Otherwise it stores the same instance that was passed
			// in.
			node.RenderSub = newValue;
		}
	}
}

/// <summary>
/// This interface has no members of its own. Its BitmapImageSpace link is reached through
/// IPlugBitmapRenderCubeMapMembers2.
/// </summary>
public interface IPlugBitmapRenderCubeMap
{
}

/// <summary>
/// Internal type for <see cref="GBX.NET.Interfaces.Plug.IPlugBitmapRenderCubeMap"/>. Do not use.<br/>
/// Allows proper type constraining for the interface on the class.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public interface IPlugBitmapRenderCubeMapMembers2<T0> where T0 : class
{
	/// <summary>
	/// Node of type <see cref="GBX.NET.Engines.Plug.CPlugBitmap"/> or any inherited type.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public T0? BitmapImageSpace
	{
		get => (T0?)(object?)((GBX.NET.Engines.Plug.CPlugBitmapRenderCubeMap)this).BitmapImageSpace;
		set
		{
			// This default member works only when the implementer is a CPlugBitmapRenderCubeMap.
			GBX.NET.Engines.Plug.CPlugBitmapRenderCubeMap node = (GBX.NET.Engines.Plug.CPlugBitmapRenderCubeMap)this;
			
			GBX.NET.Engines.Plug.CPlugBitmap? newValue;
			
			if (value is not null)
			{
				// The value must be a CPlugBitmap or a subclass of it. A null value skips this
				// check.
				if (((System.Object)value) is not GBX.NET.Engines.Plug.CPlugBitmap valueNode)
				{
					throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
				}
				
				newValue = valueNode;
			}
			else
			{
				newValue = null;
			}
			
			node.BitmapImageSpace = newValue;
		}
	}
}

/// <summary>
/// This interface has no members of its own. Its BitmapLightHistory link is reached through
/// IPlugBitmapRenderLightFromMapMembers1.
/// </summary>
public interface IPlugBitmapRenderLightFromMap
{
}

/// <summary>
/// Internal type for <see cref="GBX.NET.Interfaces.Plug.IPlugBitmapRenderLightFromMap"/>. Do not use.<br/>
/// Allows proper type constraining for the interface on the class.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public interface IPlugBitmapRenderLightFromMapMembers1<T0> where T0 : class
{
	/// <summary>
	/// Node of type <see cref="GBX.NET.Engines.Plug.CPlugBitmap"/> or any inherited type.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public T0? BitmapLightHistory
	{
		get => (T0?)(object?)((GBX.NET.Engines.Plug.CPlugBitmapRenderLightFromMap)this).BitmapLightHistory;
		set
		{
			GBX.NET.Engines.Plug.CPlugBitmapRenderLightFromMap node = (GBX.NET.Engines.Plug.CPlugBitmapRenderLightFromMap)this;
			
			GBX.NET.Engines.Plug.CPlugBitmap? newValue;
			
			if (value is not null)
			{
				// Values that are not a CPlugBitmap are rejected before BitmapLightHistory is
				// touched.
				if (((System.Object)value) is not GBX.NET.Engines.Plug.CPlugBitmap valueNode)
				{
					throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
				}
				
				newValue = valueNode;
			}
			else
			{
				newValue = null;
			}
			
			node.BitmapLightHistory = newValue;
		}
	}
}

/// <summary>
/// This interface has no members of its own. Its BitmapToModulate link is reached through
/// IPlugBitmapRenderLightOccMembers1.
/// </summary>
public interface IPlugBitmapRenderLightOcc
{
}

/// <summary>
/// Internal type for <see cref="GBX.NET.Interfaces.Plug.IPlugBitmapRenderLightOcc"/>. Do not use.<br/>
/// Allows proper type constraining for the interface on the class.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public interface IPlugBitmapRenderLightOccMembers1<T0> where T0 : class
{
	/// <summary>
	/// Node of type <see cref="GBX.NET.Engines.Plug.CPlugBitmap"/> or any inherited type.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public T0? BitmapToModulate
	{
		get => (T0?)(object?)((GBX.NET.Engines.Plug.CPlugBitmapRenderLightOcc)this).BitmapToModulate;
		set
		{
			GBX.NET.Engines.Plug.CPlugBitmapRenderLightOcc node = (GBX.NET.Engines.Plug.CPlugBitmapRenderLightOcc)this;
			
			GBX.NET.Engines.Plug.CPlugBitmap? newValue;
			
			if (value is not null)
			{
				// Values that are not a CPlugBitmap are rejected, and BitmapToModulate keeps its
				// old value.
				if (((System.Object)value) is not GBX.NET.Engines.Plug.CPlugBitmap valueNode)
				{
					throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
				}
				
				newValue = valueNode;
			}
			else
			{
				newValue = null;
			}
			
			node.BitmapToModulate = newValue;
		}
	}
}

/// <summary>
/// This interface has no members of its own. Its ShaderToForce link is reached through
/// IPlugBitmapRenderSubMembers1.
/// </summary>
public interface IPlugBitmapRenderSub
{
}

/// <summary>
/// Internal type for <see cref="GBX.NET.Interfaces.Plug.IPlugBitmapRenderSub"/>. Do not use.<br/>
/// Allows proper type constraining for the interface on the class.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public interface IPlugBitmapRenderSubMembers1<T0> where T0 : class
{
	/// <summary>
	/// Node of type <see cref="GBX.NET.Engines.Plug.CPlugShader"/> or any inherited type.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public T0? ShaderToForce
	{
		get => (T0?)(object?)((GBX.NET.Engines.Plug.CPlugBitmapRenderSub)this).ShaderToForce;
		set
		{
			GBX.NET.Engines.Plug.CPlugBitmapRenderSub node = (GBX.NET.Engines.Plug.CPlugBitmapRenderSub)this;
			
			GBX.NET.Engines.Plug.CPlugShader? newValue;
			
			if (value is not null)
			{
				// The value must be a CPlugShader, not a bitmap. A null value clears
				// ShaderToForce.
				if (((System.Object)value) is not GBX.NET.Engines.Plug.CPlugShader valueNode)
				{
					throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
				}
				
				newValue = valueNode;
			}
			else
			{
				newValue = null;
			}
			
			node.ShaderToForce = newValue;
		}
	}
}

/// <summary>
/// Exposes <see cref="GBX.NET.Engines.Plug.CPlugBitmapSampler.Bitmap"/>.
/// </summary>
public interface IPlugBitmapSampler
{
	/// <summary>
	/// Node of type <see cref="GBX.NET.Engines.Plug.CPlugBitmap"/> or any inherited type.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public IPlugBitmap? Bitmap
	{
		// Unlike the generic version, this returns the fixed IPlugBitmap type. A stored node that
		// does not implement IPlugBitmap throws InvalidCastException here.
		get => (IPlugBitmap?)(object?)((GBX.NET.Engines.Plug.CPlugBitmapSampler)this).Bitmap;
		set
		{
			GBX.NET.Engines.Plug.CPlugBitmapSampler node = (GBX.NET.Engines.Plug.CPlugBitmapSampler)this;
			
			GBX.NET.Engines.Plug.CPlugBitmap? newValue;
			
			if (value is not null)
			{
				// Even though the value is typed IPlugBitmap, another class could implement that
				// interface without being a CPlugBitmap. Such a value is rejected here.
				if (((System.Object)value) is not GBX.NET.Engines.Plug.CPlugBitmap valueNode)
				{
					throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
				}
				
				newValue = valueNode;
			}
			else
			{
				newValue = null;
			}
			
			node.Bitmap = newValue;
		}
	}
}

/// <summary>
/// Internal type for <see cref="GBX.NET.Interfaces.Plug.IPlugBitmapSampler"/>. Do not use.<br/>
/// Allows proper type constraining for the interface on the class.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public interface IPlugBitmapSamplerMembers2<T0> where T0 : class
{
	/// <summary>
	/// Node of type <see cref="GBX.NET.Engines.Plug.CPlugBitmap"/> or any inherited type.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public T0? Bitmap
	{
		// This is the same link as IPlugBitmapSampler.Bitmap, but typed as T0 so the class can
		// narrow the property type. Both read and write the same field.
		get => (T0?)(object?)((GBX.NET.Engines.Plug.CPlugBitmapSampler)this).Bitmap;
		set
		{
			GBX.NET.Engines.Plug.CPlugBitmapSampler node = (GBX.NET.Engines.Plug.CPlugBitmapSampler)this;
			
			GBX.NET.Engines.Plug.CPlugBitmap? newValue;
			
			if (value is not null)
			{
				if (((System.Object)value) is not GBX.NET.Engines.Plug.CPlugBitmap valueNode)
				{
					throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
				}
				
				newValue = valueNode;
			}
			else
			{
				newValue = null;
			}
			
			node.Bitmap = newValue;
		}
	}
}

/// <summary>
/// Exposes <see cref="GBX.NET.Engines.Plug.CPlugBitmapShader.BitmapToSwap"/> and <see cref="GBX.NET.Engines.Plug.CPlugBitmapShader.Shader"/>.
/// </summary>
public interface IPlugBitmapShader
{
	/// <summary>
	/// Node of type <see cref="GBX.NET.Engines.Plug.CPlugBitmap"/> or any inherited type.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public IPlugBitmap? BitmapToSwap
	{
		// This returns the fixed IPlugBitmap type. A stored node that does not implement it throws
		// InvalidCastException here.
		get => (IPlugBitmap?)(object?)((GBX.NET.Engines.Plug.CPlugBitmapShader)this).BitmapToSwap;
		set
		{
			GBX.NET.Engines.Plug.CPlugBitmapShader node = (GBX.NET.Engines.Plug.CPlugBitmapShader)this;
			
			GBX.NET.Engines.Plug.CPlugBitmap? newValue;
			
			if (value is not null)
			{
				// An IPlugBitmap that is not a CPlugBitmap is rejected, so interface
				// implementations outside the node classes cannot be stored.
				if (((System.Object)value) is not GBX.NET.Engines.Plug.CPlugBitmap valueNode)
				{
					throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
				}
				
				newValue = valueNode;
			}
			else
			{
				newValue = null;
			}
			
			node.BitmapToSwap = newValue;
		}
	}
	/// <summary>
	/// Node of type <see cref="GBX.NET.Engines.Plug.CPlugShader"/> or any inherited type.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public IPlugShader? Shader
	{
		// This returns the fixed IPlugShader type, cast through object.
		get => (IPlugShader?)(object?)((GBX.NET.Engines.Plug.CPlugBitmapShader)this).Shader;
		set
		{
			GBX.NET.Engines.Plug.CPlugBitmapShader node = (GBX.NET.Engines.Plug.CPlugBitmapShader)this;
			
			GBX.NET.Engines.Plug.CPlugShader? newValue;
			
			if (value is not null)
			{
				// Only a CPlugShader, or a subclass of it, is accepted as the Shader.
				if (((System.Object)value) is not GBX.NET.Engines.Plug.CPlugShader valueNode)
				{
					throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
				}
				
				newValue = valueNode;
			}
			else
			{
				newValue = null;
			}
			
			node.Shader = newValue;
		}
	}
}

/// <summary>
/// Internal type for <see cref="GBX.NET.Interfaces.Plug.IPlugBitmapShader"/>. Do not use.<br/>
/// Allows proper type constraining for the interface on the class.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public interface IPlugBitmapShaderMembers1<T0> where T0 : class
{
	/// <summary>
	/// Node of type <see cref="GBX.NET.Engines.Plug.CPlugBitmap"/> or any inherited type.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public global::System.Collections.Generic.IReadOnlyList<T0>? LegacyBitmaps
	{
		// This works like DecalModels: a fresh ScopedNodeList is built on each read, and a null
		// LegacyBitmaps reads back as null.
		get => ((GBX.NET.Engines.Plug.CPlugBitmapShader)this).LegacyBitmaps is not null ? new ScopedNodeList<GBX.NET.Engines.Plug.CPlugBitmap, T0>(((GBX.NET.Engines.Plug.CPlugBitmapShader)this).GetLegacyBitmapsInterfaceReferences, true, nameof(LegacyBitmaps)) : null;
		// ToNodes converts each T0 to a CPlugBitmap, and the result goes into a new NodeRefList.
		// Assigning null clears LegacyBitmaps.
		set => ((GBX.NET.Engines.Plug.CPlugBitmapShader)this).LegacyBitmaps = value is null ? null : new GBX.NET.NodeRefList<GBX.NET.Engines.Plug.CPlugBitmap>(global::GBX.NET.NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Plug.CPlugBitmap, T0>(value, false));
	}
}

/// <summary>
/// Internal type for <see cref="GBX.NET.Interfaces.Plug.IPlugBitmapShader"/>. Do not use.<br/>
/// Allows proper type constraining for the interface on the class.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public interface IPlugBitmapShaderMembers2<T0, T1> where T0 : class where T1 : class
{
	/// <summary>
	/// Node of type <see cref="GBX.NET.Engines.Plug.CPlugBitmap"/> or any inherited type.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public T0? BitmapToSwap
	{
		// T0 stands for the bitmap link and T1 for the shader link. Swapping the two type
		// arguments would make these casts fail at run time.
		get => (T0?)(object?)((GBX.NET.Engines.Plug.CPlugBitmapShader)this).BitmapToSwap;
		set
		{
			GBX.NET.Engines.Plug.CPlugBitmapShader node = (GBX.NET.Engines.Plug.CPlugBitmapShader)this;
			
			GBX.NET.Engines.Plug.CPlugBitmap? newValue;
			
			if (value is not null)
			{
				if (((System.Object)value) is not GBX.NET.Engines.Plug.CPlugBitmap valueNode)
				{
					throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
				}
				
				newValue = valueNode;
			}
			else
			{
				newValue = null;
			}
			
			node.BitmapToSwap = newValue;
		}
	}
	/// <summary>
	/// Node of type <see cref="GBX.NET.Engines.Plug.CPlugShader"/> or any inherited type.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public T1? Shader
	{
		get => (T1?)(object?)((GBX.NET.Engines.Plug.CPlugBitmapShader)this).Shader;
		set
		{
			GBX.NET.Engines.Plug.CPlugBitmapShader node = (GBX.NET.Engines.Plug.CPlugBitmapShader)this;
			
			GBX.NET.Engines.Plug.CPlugShader? newValue;
			
			if (value is not null)
			{
				// The shader link checks for CPlugShader, which is separate from the CPlugBitmap
				// check used for BitmapToSwap.
				if (((System.Object)value) is not GBX.NET.Engines.Plug.CPlugShader valueNode)
				{
					throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
				}
				
				newValue = valueNode;
			}
			else
			{
				newValue = null;
			}
			
			node.Shader = newValue;
		}
	}
}

/// <summary>
/// This interface has no members of its own. The bullet links are reached through
/// IPlugBulletModelMembers2.
/// </summary>
public interface IPlugBulletModel
{
}

/// <summary>
/// Internal type for <see cref="GBX.NET.Interfaces.Plug.IPlugBulletModel"/>. Do not use.<br/>
/// Allows proper type constraining for the interface on the class.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public interface IPlugBulletModelMembers2<T0, T1, T2, T3, T4> where T0 : class where T1 : class where T2 : class where T3 : class where T4 : class
{
	/// <summary>
	/// Node of type <see cref="GBX.NET.Engines.Plug.CPlugBeamEmitterModel"/> or any inherited type.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public T0? BeamVisualModel
	{
		// The type parameters are grouped by target node type. T0 is the beam emitter, T1 is every
		// bitmap link, T2 is every impact model, T3 is every particle emitter, and T4 is every
		// sound.
		get => (T0?)(object?)((GBX.NET.Engines.Plug.CPlugBulletModel)this).BeamVisualModel;
		set
		{
			// Every setter in this interface casts this to CPlugBulletModel first. If the
			// implementer is not a CPlugBulletModel, it throws InvalidCastException before any
			// check on the value.
			GBX.NET.Engines.Plug.CPlugBulletModel node = (GBX.NET.Engines.Plug.CPlugBulletModel)this;
			
			GBX.NET.Engines.Plug.CPlugBeamEmitterModel? newValue;
			
			if (value is not null)
			{
				// Only a CPlugBeamEmitterModel is accepted. A null value clears BeamVisualModel.
				if (((System.Object)value) is not GBX.NET.Engines.Plug.CPlugBeamEmitterModel valueNode)
				{
					throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
				}
				
				newValue = valueNode;
			}
			else
			{
				newValue = null;
			}
			
			node.BeamVisualModel = newValue;
		}
	}
	/// <summary>
	/// Node of type <see cref="GBX.NET.Engines.Plug.CPlugBitmap"/> or any inherited type.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public T1? BitmapCrosshair
	{
		get => (T1?)(object?)((GBX.NET.Engines.Plug.CPlugBulletModel)this).BitmapCrosshair;
		set
		{
			GBX.NET.Engines.Plug.CPlugBulletModel node = (GBX.NET.Engines.Plug.CPlugBulletModel)this;
			
			GBX.NET.Engines.Plug.CPlugBitmap? newValue;
			
			if (value is not null)
			{
				// The bitmap links BitmapCrosshair, BitmapCrosshairTriLaser, BitmapLasersight and
				// Icon all share T1 and the same CPlugBitmap check.
				if (((System.Object)value) is not GBX.NET.Engines.Plug.CPlugBitmap valueNode)
				{
					throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
				}
				
				newValue = valueNode;
			}
			else
			{
				newValue = null;
			}
			
			node.BitmapCrosshair = newValue;
		}
	}
	/// <summary>
	/// Node of type <see cref="GBX.NET.Engines.Plug.CPlugBitmap"/> or any inherited type.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public T1? BitmapCrosshairTriLaser
	{
		get => (T1?)(object?)((GBX.NET.Engines.Plug.CPlugBulletModel)this).BitmapCrosshairTriLaser;
		set
		{
			GBX.NET.Engines.Plug.CPlugBulletModel node = (GBX.NET.Engines.Plug.CPlugBulletModel)this;
			
			GBX.NET.Engines.Plug.CPlugBitmap? newValue;
			
			if (value is not null)
			{
				if (((System.Object)value) is not GBX.NET.Engines.Plug.CPlugBitmap valueNode)
				{
					throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
				}
				
				newValue = valueNode;
			}
			else
			{
				newValue = null;
			}
			
			node.BitmapCrosshairTriLaser = newValue;
		}
	}
	/// <summary>
	/// Node of type <see cref="GBX.NET.Engines.Plug.CPlugBitmap"/> or any inherited type.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public T1? BitmapLasersight
	{
		get => (T1?)(object?)((GBX.NET.Engines.Plug.CPlugBulletModel)this).BitmapLasersight;
		set
		{
			GBX.NET.Engines.Plug.CPlugBulletModel node = (GBX.NET.Engines.Plug.CPlugBulletModel)this;
			
			GBX.NET.Engines.Plug.CPlugBitmap? newValue;
			
			if (value is not null)
			{
				if (((System.Object)value) is not GBX.NET.Engines.Plug.CPlugBitmap valueNode)
				{
					throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
				}
				
				newValue = valueNode;
			}
			else
			{
				newValue = null;
			}
			
			node.BitmapLasersight = newValue;
		}
	}
	/// <summary>
	/// Node of type <see cref="GBX.NET.Engines.Plug.CPlugParticleMaterialImpactModel"/> or any inherited type.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public T2? ExplosionBullet
	{
		get => (T2?)(object?)((GBX.NET.Engines.Plug.CPlugBulletModel)this).ExplosionBullet;
		set
		{
			GBX.NET.Engines.Plug.CPlugBulletModel node = (GBX.NET.Engines.Plug.CPlugBulletModel)this;
			
			GBX.NET.Engines.Plug.CPlugParticleMaterialImpactModel? newValue;
			
			if (value is not null)
			{
				// The impact links ExplosionBullet, ExplosionSurface and ImpactBounce share T2 and
				// require a CPlugParticleMaterialImpactModel.
				if (((System.Object)value) is not GBX.NET.Engines.Plug.CPlugParticleMaterialImpactModel valueNode)
				{
					throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
				}
				
				newValue = valueNode;
			}
			else
			{
				newValue = null;
			}
			
			node.ExplosionBullet = newValue;
		}
	}
	/// <summary>
	/// Node of type <see cref="GBX.NET.Engines.Plug.CPlugParticleMaterialImpactModel"/> or any inherited type.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public T2? ExplosionSurface
	{
		get => (T2?)(object?)((GBX.NET.Engines.Plug.CPlugBulletModel)this).ExplosionSurface;
		set
		{
			GBX.NET.Engines.Plug.CPlugBulletModel node = (GBX.NET.Engines.Plug.CPlugBulletModel)this;
			
			GBX.NET.Engines.Plug.CPlugParticleMaterialImpactModel? newValue;
			
			if (value is not null)
			{
				if (((System.Object)value) is not GBX.NET.Engines.Plug.CPlugParticleMaterialImpactModel valueNode)
				{
					throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
				}
				
				newValue = valueNode;
			}
			else
			{
				newValue = null;
			}
			
			node.ExplosionSurface = newValue;
		}
	}
	/// <summary>
	/// Node of type <see cref="GBX.NET.Engines.Plug.CPlugBitmap"/> or any inherited type.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public T1? Icon
	{
		get => (T1?)(object?)((GBX.NET.Engines.Plug.CPlugBulletModel)this).Icon;
		set
		{
			GBX.NET.Engines.Plug.CPlugBulletModel node = (GBX.NET.Engines.Plug.CPlugBulletModel)this;
			
			GBX.NET.Engines.Plug.CPlugBitmap? newValue;
			
			if (value is not null)
			{
				if (((System.Object)value) is not GBX.NET.Engines.Plug.CPlugBitmap valueNode)
				{
					throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
				}
				
				newValue = valueNode;
			}
			else
			{
				newValue = null;
			}
			
			node.Icon = newValue;
		}
	}
	/// <summary>
	/// Node of type <see cref="GBX.NET.Engines.Plug.CPlugParticleMaterialImpactModel"/> or any inherited type.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public T2? ImpactBounce
	{
		get => (T2?)(object?)((GBX.NET.Engines.Plug.CPlugBulletModel)this).ImpactBounce;
		set
		{
			GBX.NET.Engines.Plug.CPlugBulletModel node = (GBX.NET.Engines.Plug.CPlugBulletModel)this;
			
			GBX.NET.Engines.Plug.CPlugParticleMaterialImpactModel? newValue;
			
			if (value is not null)
			{
				if (((System.Object)value) is not GBX.NET.Engines.Plug.CPlugParticleMaterialImpactModel valueNode)
				{
					throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
				}
				
				newValue = valueNode;
			}
			else
			{
				newValue = null;
			}
			
			node.ImpactBounce = newValue;
		}
	}
	/// <summary>
	/// Node of type <see cref="GBX.NET.Engines.Plug.CPlugParticleEmitterModel"/> or any inherited type.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public T3? ParticleModelAlive
	{
		get => (T3?)(object?)((GBX.NET.Engines.Plug.CPlugBulletModel)this).ParticleModelAlive;
		set
		{
			GBX.NET.Engines.Plug.CPlugBulletModel node = (GBX.NET.Engines.Plug.CPlugBulletModel)this;
			
			GBX.NET.Engines.Plug.CPlugParticleEmitterModel? newValue;
			
			if (value is not null)
			{
				// The particle links ParticleModelAlive and ParticleModelFire share T3 and require
				// a CPlugParticleEmitterModel.
				if (((System.Object)value) is not GBX.NET.Engines.Plug.CPlugParticleEmitterModel valueNode)
				{
					throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
				}
				
				newValue = valueNode;
			}
			else
			{
				newValue = null;
			}
			
			node.ParticleModelAlive = newValue;
		}
	}
	/// <summary>
	/// Node of type <see cref="GBX.NET.Engines.Plug.CPlugParticleEmitterModel"/> or any inherited type.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public T3? ParticleModelFire
	{
		get => (T3?)(object?)((GBX.NET.Engines.Plug.CPlugBulletModel)this).ParticleModelFire;
		set
		{
			GBX.NET.Engines.Plug.CPlugBulletModel node = (GBX.NET.Engines.Plug.CPlugBulletModel)this;
			
			GBX.NET.Engines.Plug.CPlugParticleEmitterModel? newValue;
			
			if (value is not null)
			{
				if (((System.Object)value) is not GBX.NET.Engines.Plug.CPlugParticleEmitterModel valueNode)
				{
					throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
				}
				
				newValue = valueNode;
			}
			else
			{
				newValue = null;
			}
			
			node.ParticleModelFire = newValue;
		}
	}
	/// <summary>
	/// Node of type <see cref="GBX.NET.Engines.Plug.CPlugSound"/> or any inherited type.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public T4? SoundAlive
	{
		get => (T4?)(object?)((GBX.NET.Engines.Plug.CPlugBulletModel)this).SoundAlive;
		set
		{
			GBX.NET.Engines.Plug.CPlugBulletModel node = (GBX.NET.Engines.Plug.CPlugBulletModel)this;
			
			GBX.NET.Engines.Plug.CPlugSound? newValue;
			
			if (value is not null)
			{
				// The sound links SoundAlive, SoundFire, SoundGauge and SoundReloading share T4
				// and require a CPlugSound.
				if (((System.Object)value) is not GBX.NET.Engines.Plug.CPlugSound valueNode)
				{
					throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
				}
				
				newValue = valueNode;
			}
			else
			{
				newValue = null;
			}
			
			node.SoundAlive = newValue;
		}
	}
	/// <summary>
	/// Node of type <see cref="GBX.NET.Engines.Plug.CPlugSound"/> or any inherited type.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public T4? SoundFire
	{
		get => (T4?)(object?)((GBX.NET.Engines.Plug.CPlugBulletModel)this).SoundFire;
		set
		{
			GBX.NET.Engines.Plug.CPlugBulletModel node = (GBX.NET.Engines.Plug.CPlugBulletModel)this;
			
			GBX.NET.Engines.Plug.CPlugSound? newValue;
			
			if (value is not null)
			{
				if (((System.Object)value) is not GBX.NET.Engines.Plug.CPlugSound valueNode)
				{
					throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
				}
				
				newValue = valueNode;
			}
			else
			{
				newValue = null;
			}
			
			node.SoundFire = newValue;
		}
	}
	/// <summary>
	/// Node of type <see cref="GBX.NET.Engines.Plug.CPlugSound"/> or any inherited type.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public T4? SoundGauge
	{
		get => (T4?)(object?)((GBX.NET.Engines.Plug.CPlugBulletModel)this).SoundGauge;
		set
		{
			GBX.NET.Engines.Plug.CPlugBulletModel node = (GBX.NET.Engines.Plug.CPlugBulletModel)this;
			
			GBX.NET.Engines.Plug.CPlugSound? newValue;
			
			if (value is not null)
			{
				if (((System.Object)value) is not GBX.NET.Engines.Plug.CPlugSound valueNode)
				{
					throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
				}
				
				newValue = valueNode;
			}
			else
			{
				newValue = null;
			}
			
			node.SoundGauge = newValue;
		}
	}
	/// <summary>
	/// Node of type <see cref="GBX.NET.Engines.Plug.CPlugSound"/> or any inherited type.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public T4? SoundReloading
	{
		get => (T4?)(object?)((GBX.NET.Engines.Plug.CPlugBulletModel)this).SoundReloading;
		set
		{
			GBX.NET.Engines.Plug.CPlugBulletModel node = (GBX.NET.Engines.Plug.CPlugBulletModel)this;
			
			GBX.NET.Engines.Plug.CPlugSound? newValue;
			
			if (value is not null)
			{
				if (((System.Object)value) is not GBX.NET.Engines.Plug.CPlugSound valueNode)
				{
					throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
				}
				
				newValue = valueNode;
			}
			else
			{
				newValue = null;
			}
			
			node.SoundReloading = newValue;
		}
	}
}


#endregion Class Interfaces
