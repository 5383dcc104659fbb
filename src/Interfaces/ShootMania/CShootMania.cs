/*
 * Maps ShootMania nodes onto interfaces: the game node's arena interface scene and arena
 * resources, and the arena resource's reference buffer. Each member casts this to the matching
 * engine class and returns the stored node under the requested type. On set it accepts null or an
 * instance of that engine node class, and throws ArgumentException otherwise.
 */
using GBX.NET.Inputs;
using System;
using System.ComponentModel;
using GBX.NET.Serialization;
using GBX.NET.Attributes;
using Interface = GBX.NET.Interfaces;
using CScene2d = GBX.NET.Engines.Scene.CScene2d;
using CSmArenaResource = GBX.NET.Engines.ShootMania.CSmArenaResource;
using CMwRefBuffer = GBX.NET.Engines.MwFoundations.CMwRefBuffer;
namespace GBX.NET.Interfaces.ShootMania
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public interface IShootManiaMembers1<T0, T1>
		where T0 : class
		where T1 : class
	{
		T0 ArenaInterfaceUI
		{
			get => (T0)(object)((Engines.ShootMania.CShootMania)this).ArenaInterfaceUI;
			// ArenaInterfaceUI holds a CScene2d, so only that node type or a subclass passes the
			// check.
			set => ((Engines.ShootMania.CShootMania)this).ArenaInterfaceUI = value is null 
				? null 
				: (value as CScene2d) 
					?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
		}
		T1 ArenaResources
		{
			get => (T1)(object)((Engines.ShootMania.CShootMania)this).ArenaResources;
			set => ((Engines.ShootMania.CShootMania)this).ArenaResources = value is null 
				? null 
				: (value as CSmArenaResource) 
					?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
		}
	}
}
namespace GBX.NET.Interfaces.ShootMania
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public interface ISmArenaResourceMembers1<T0>
		where T0 : class
	{
		T0 RefBuffer
		{
			get => (T0)(object)((Engines.ShootMania.CSmArenaResource)this).RefBuffer;
			set => ((Engines.ShootMania.CSmArenaResource)this).RefBuffer = value is null 
				? null 
				: (value as CMwRefBuffer) 
					?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
		}
	}
	/// <summary>
	/// ISmArenaResource fixes the buffer type to IMwRefBuffer, while ISmArenaResourceMembers1
	/// leaves it generic; both write the same RefBuffer field.
	/// </summary>
	public interface ISmArenaResource
	{
		Interface.MwFoundations.IMwRefBuffer RefBuffer
		{
			get => (Interface.MwFoundations.IMwRefBuffer)((Engines.ShootMania.CSmArenaResource)this).RefBuffer;
			set => ((Engines.ShootMania.CSmArenaResource)this).RefBuffer = value is null 
				? null 
				: (value as CMwRefBuffer) 
					?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
		}
	}
}
