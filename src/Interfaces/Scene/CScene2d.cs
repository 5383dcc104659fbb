/*
 * Exposes the engine's 2D scene node through interfaces whose default members cast this to
 * Engines.Scene.CScene2d, so calling them on any object that is not a CScene2d throws
 * InvalidCastException. Getters return the stored node or a list view typed as the interface.
 * Setters accept null or a real engine node and throw ArgumentException for any other object.
 */
using GBX.NET.Inputs;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using GBX.NET.Serialization;
using GBX.NET.Attributes;
using Interface = GBX.NET.Interfaces;
using CSceneLight = GBX.NET.Engines.Scene.CSceneLight;
using CSceneObject = GBX.NET.Engines.Scene.CSceneObject;
using CSceneSector = GBX.NET.Engines.Scene.CSceneSector;
namespace GBX.NET.Interfaces.Scene
{
	public interface IScene2d
	{
		ISceneSector Sector
		{
			// The stored CSceneSector is cast directly to ISceneSector, and a null field reads as
			// null.
			get => (ISceneSector)((Engines.Scene.CScene2d)this).Sector;
			// An ISceneSector that is not a CSceneSector, such as a user type implementing the
			// interface, fails the as-cast and throws instead of being stored as null.
			set => ((Engines.Scene.CScene2d)this).Sector = value is null 
				? null 
				: (value as CSceneSector) 
					?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
		}
	}
}
namespace GBX.NET.Interfaces.Scene
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public interface IScene2dMembers1<T0>
		where T0 : class
	{
		T0 Sector
		{
			// The cast goes through object so that T0 can be any class type chosen by the
			// implementer; if the node does not implement T0, the read throws.
			get => (T0)(object)((Engines.Scene.CScene2d)this).Sector;
			set => ((Engines.Scene.CScene2d)this).Sector = value is null 
				? null 
				: (value as CSceneSector) 
					?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
		}
	}
}
namespace GBX.NET.Interfaces.Scene
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public interface IScene2dMembers3<T0, T1>
		where T0 : class
		where T1 : class
	{
		IReadOnlyList<T0> Cameras
		{
			// Each read builds a new ScopedNodeList over GetCamerasInterfaceReferences, tagged
			// with the property name; a null Cameras field yields null rather than an empty list.
			get => ((Engines.Scene.CScene2d)this).Cameras is not null 
				? new ScopedNodeList<CSceneObject, T0>(((Engines.Scene.CScene2d)this).GetCamerasInterfaceReferences, true, $"{nameof(Cameras)}") 
				: default;
			// Items are turned back into CSceneObject nodes by NodeInterfaceReferences.ToNodes and
			// wrapped in a new NodeRefList.
			set => ((Engines.Scene.CScene2d)this).Cameras = value is null 
				? default 
				: new NodeRefList<CSceneObject>(NodeInterfaceReferences.ToNodes<CSceneObject, T0>(value));
		}
		IReadOnlyList<T1> Lights
		{
			get => ((Engines.Scene.CScene2d)this).Lights is not null 
				? new ScopedNodeList<CSceneLight, T1>(((Engines.Scene.CScene2d)this).GetLightsInterfaceReferences, true, $"{nameof(Lights)}") 
				: default;
			set => ((Engines.Scene.CScene2d)this).Lights = value is null 
				? default 
				: new NodeRefList<CSceneLight>(NodeInterfaceReferences.ToNodes<CSceneLight, T1>(value));
		}
		IReadOnlyList<T0> Sounds
		{
			get => ((Engines.Scene.CScene2d)this).Sounds is not null 
				? new ScopedNodeList<CSceneObject, T0>(((Engines.Scene.CScene2d)this).GetSoundsInterfaceReferences, true, $"{nameof(Sounds)}") 
				: default;
			set => ((Engines.Scene.CScene2d)this).Sounds = value is null 
				? default 
				: new NodeRefList<CSceneObject>(NodeInterfaceReferences.ToNodes<CSceneObject, T0>(value));
		}
	}
}
