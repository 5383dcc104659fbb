/*
 * Maps the node references and node lists of a CSceneLayout onto interface properties, whose
 * default bodies all cast this to CSceneLayout, so the implementer must be that class. Single
 * references cover bitmaps, the weather model, scene effects, the effect node and the traffic
 * graph, and are checked against their concrete node type on write. List getters give a
 * ScopedNodeList the layout's matching Get...InterfaceReferences method, with original set to true
 * and the property name. List setters store a fresh NodeRefList built by
 * NodeInterfaceReferences.ToNodes with original false. The generic Members interfaces let each
 * implementing declaration choose the element types.
 */
using GBX.NET.Engines.Plug;
using GBX.NET.Engines.Scene;
using System.ComponentModel;

namespace GBX.NET.Interfaces.Scene;

/// <summary>
/// <inheritdoc cref="CSceneLayout"/>
/// </summary>
public interface ISceneLayoutMP4
{
	/// <inheritdoc cref="CSceneLayout.Objects"/>
	public IReadOnlyList<ISceneObjectMP4>? Objects
	{
		// Returns null when the layout holds no Objects list. Otherwise it builds a new
		// ScopedNodeList on every read from GetObjectsInterfaceReferences, so two reads are
		// different objects.
		get => ((CSceneLayout)this).Objects is not null ? new ScopedNodeList<CSceneObject, ISceneObjectMP4>(((CSceneLayout)this).GetObjectsInterfaceReferences, original: true, nameof(Objects)) : null;
		// Assigning null clears Objects. A non-null sequence is turned into CSceneObject nodes by
		// ToNodes and stored as a newly built NodeRefList, not merged into the old one.
		set => ((CSceneLayout)this).Objects = value is not null ? new NodeRefList<CSceneObject>(NodeInterfaceReferences.ToNodes<CSceneObject, ISceneObjectMP4>(value!, original: false)) : null;
	}
}

/// <inheritdoc cref="CSceneLayout"/>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface ISceneLayoutMembers1<T, TPlugWeatherModel> where T : class
	where TPlugWeatherModel : class
{
	/// <inheritdoc cref="CSceneLayout.BitmapCubeReflectHardSpecA"/>
	public T? BitmapCubeReflectHardSpecA
	{
		// Casting through object lets any class T compile. A stored bitmap that is not a T throws
		// InvalidCastException, while a missing one reads as null.
		get => (T?)(object?)((CSceneLayout)this).BitmapCubeReflectHardSpecA;
		// Only a CPlugBitmap node or null is accepted. Anything else of type T fails the as cast
		// and throws ArgumentException.
		set => ((CSceneLayout)this).BitmapCubeReflectHardSpecA = value is not null ? value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
	}

	/// <inheritdoc cref="CSceneLayout.BitmapCubeReflectHdrAlpha2"/>
	public T? BitmapCubeReflectHdrAlpha2
	{
		get => (T?)(object?)((CSceneLayout)this).BitmapCubeReflectHdrAlpha2;
		set => ((CSceneLayout)this).BitmapCubeReflectHdrAlpha2 = value is not null ? value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
	}

	/// <inheritdoc cref="CSceneLayout.BitmapWaterFog"/>
	public T? BitmapWaterFog
	{
		get => (T?)(object?)((CSceneLayout)this).BitmapWaterFog;
		set => ((CSceneLayout)this).BitmapWaterFog = value is not null ? value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
	}

	/// <inheritdoc cref="CSceneLayout.WeatherModel"/>
	public TPlugWeatherModel? WeatherModel
	{
		// WeatherModel has its own type parameter, so its declared type can differ from the
		// bitmaps' T.
		get => (TPlugWeatherModel?)(object?)((CSceneLayout)this).WeatherModel;
		// Requires a CPlugWeatherModel node. A null value clears the weather model.
		set => ((CSceneLayout)this).WeatherModel = value is not null ? value as CPlugWeatherModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
	}
}

/// <inheritdoc cref="CSceneLayout"/>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface ISceneLayoutMembers2<T> where T : class
{
	/// <inheritdoc cref="CSceneLayout.SceneFx"/>
	public T? SceneFx
	{
		get => (T?)(object?)((CSceneLayout)this).SceneFx;
		set => ((CSceneLayout)this).SceneFx = value is not null ? value as CSceneFx ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
	}
}

/// <inheritdoc cref="CSceneLayout"/>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface ISceneLayoutMembers3<T> where T : class
{
	/// <inheritdoc cref="CSceneLayout.Moods"/>
	public IReadOnlyList<T>? Moods
	{
		// Moods follows the same pattern as Objects: null when the layout has no list, otherwise a
		// fresh ScopedNodeList over GetMoodsInterfaceReferences.
		get => ((CSceneLayout)this).Moods is not null ? new ScopedNodeList<CSceneMood, T>(((CSceneLayout)this).GetMoodsInterfaceReferences, original: true, nameof(Moods)) : null;
		set => ((CSceneLayout)this).Moods = value is not null ? new NodeRefList<CSceneMood>(NodeInterfaceReferences.ToNodes<CSceneMood, T>(value!, original: false)) : null;
	}
}

/// <inheritdoc cref="CSceneLayout"/>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface ISceneLayoutMembers4<T, TISceneTrafficGraph> where T : class
	where TISceneTrafficGraph : class
{
	/// <inheritdoc cref="CSceneLayout.Gates"/>
	public IReadOnlyList<T>? Gates
	{
		// Reading yields null if Gates is null, otherwise a new wrapper over
		// GetGatesInterfaceReferences tagged with the name "Gates".
		get => ((CSceneLayout)this).Gates is not null ? new ScopedNodeList<CSceneGate, T>(((CSceneLayout)this).GetGatesInterfaceReferences, original: true, nameof(Gates)) : null;
		// Each element is turned back into a CSceneGate; the conversion is done by ToNodes with
		// original set to false.
		set => ((CSceneLayout)this).Gates = value is not null ? new NodeRefList<CSceneGate>(NodeInterfaceReferences.ToNodes<CSceneGate, T>(value!, original: false)) : null;
	}

	/// <inheritdoc cref="CSceneLayout.TrafficGraph"/>
	public TISceneTrafficGraph? TrafficGraph
	{
		// TrafficGraph uses the separate TISceneTrafficGraph parameter, so it can be typed apart
		// from the gate element type T.
		get => (TISceneTrafficGraph?)(object?)((CSceneLayout)this).TrafficGraph;
		// Only a CSceneTrafficGraph node or null is stored. Other values throw ArgumentException.
		set => ((CSceneLayout)this).TrafficGraph = value is not null ? value as CSceneTrafficGraph ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
	}
}

/// <inheritdoc cref="CSceneLayout"/>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface ISceneLayoutMembers5<T> where T : class
{
	/// <inheritdoc cref="CSceneLayout.Sectors"/>
	public IReadOnlyList<T>? Sectors
	{
		// Sectors is wrapped over GetSectorsInterfaceReferences with CSceneSector as the node
		// element type.
		get => ((CSceneLayout)this).Sectors is not null ? new ScopedNodeList<CSceneSector, T>(((CSceneLayout)this).GetSectorsInterfaceReferences, original: true, nameof(Sectors)) : null;
		set => ((CSceneLayout)this).Sectors = value is not null ? new NodeRefList<CSceneSector>(NodeInterfaceReferences.ToNodes<CSceneSector, T>(value!, original: false)) : null;
	}
}

/// <inheritdoc cref="CSceneLayout"/>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface ISceneLayoutMembers7<T> where T : class
{
	/// <inheritdoc cref="CSceneLayout.SceneFxNod"/>
	public T? SceneFxNod
	{
		// A null SceneFxNod reads as null. A non-null node that is not a T throws on the cast.
		get => (T?)(object?)((CSceneLayout)this).SceneFxNod;
		set => ((CSceneLayout)this).SceneFxNod = value is not null ? value as CSceneFxNod ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
	}
}

/// <inheritdoc cref="CSceneLayout"/>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface ISceneLayoutMembers8<T> where T : class
{
	/// <inheritdoc cref="CSceneLayout.Fields"/>
	public IReadOnlyList<T>? Fields
	{
		// Fields and Objects share the node type CSceneObject, but each reads through its own
		// reference method, so they stay separate lists.
		get => ((CSceneLayout)this).Fields is not null ? new ScopedNodeList<CSceneObject, T>(((CSceneLayout)this).GetFieldsInterfaceReferences, original: true, nameof(Fields)) : null;
		set => ((CSceneLayout)this).Fields = value is not null ? new NodeRefList<CSceneObject>(NodeInterfaceReferences.ToNodes<CSceneObject, T>(value!, original: false)) : null;
	}
}

/// <inheritdoc cref="CSceneLayout"/>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface ISceneLayoutMembers9<TISceneLight, TISceneObject> where TISceneLight : class
	where TISceneObject : class
{
	/// <inheritdoc cref="CSceneLayout.Lights"/>
	public IReadOnlyList<TISceneLight>? Lights
	{
		// Lights has its own element parameter TISceneLight, apart from the TISceneObject used by
		// Locations and Sounds.
		get => ((CSceneLayout)this).Lights is not null ? new ScopedNodeList<CSceneLight, TISceneLight>(((CSceneLayout)this).GetLightsInterfaceReferences, original: true, nameof(Lights)) : null;
		set => ((CSceneLayout)this).Lights = value is not null ? new NodeRefList<CSceneLight>(NodeInterfaceReferences.ToNodes<CSceneLight, TISceneLight>(value!, original: false)) : null;
	}

	/// <inheritdoc cref="CSceneLayout.Locations"/>
	public IReadOnlyList<TISceneObject>? Locations
	{
		// Locations and Sounds both use TISceneObject, so one declared type serves both lists.
		get => ((CSceneLayout)this).Locations is not null ? new ScopedNodeList<CSceneObject, TISceneObject>(((CSceneLayout)this).GetLocationsInterfaceReferences, original: true, nameof(Locations)) : null;
		set => ((CSceneLayout)this).Locations = value is not null ? new NodeRefList<CSceneObject>(NodeInterfaceReferences.ToNodes<CSceneObject, TISceneObject>(value!, original: false)) : null;
	}

	/// <inheritdoc cref="CSceneLayout.Sounds"/>
	public IReadOnlyList<TISceneObject>? Sounds
	{
		get => ((CSceneLayout)this).Sounds is not null ? new ScopedNodeList<CSceneObject, TISceneObject>(((CSceneLayout)this).GetSoundsInterfaceReferences, original: true, nameof(Sounds)) : null;
		// Replacing Sounds leaves Locations untouched, because each setter assigns only its own
		// property with its own NodeRefList.
		set => ((CSceneLayout)this).Sounds = value is not null ? new NodeRefList<CSceneObject>(NodeInterfaceReferences.ToNodes<CSceneObject, TISceneObject>(value!, original: false)) : null;
	}
}
