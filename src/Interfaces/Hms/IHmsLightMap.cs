/*
 * Interface exposing the Mood and PointsInSphereOpt nodes of CHmsLightMap as IHmsLightMapMood and
 * IPlugPointsInSphereOpt. The members cast this to CHmsLightMap, and the setters accept null or
 * the matching concrete node class, else throw ArgumentException.
 */
using GBX.NET.Serialization;
using GBX.NET.Engines.Hms;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Interfaces.Hms;

#pragma warning disable
public interface IHmsLightMap
{
	public IHmsLightMapMood Mood { get => (IHmsLightMapMood)((CHmsLightMap)this).Mood; set => ((CHmsLightMap)this).Mood = value is not null ? value as CHmsLightMapMood ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
	public IPlugPointsInSphereOpt PointsInSphereOpt { get => (IPlugPointsInSphereOpt)((CHmsLightMap)this).PointsInSphereOpt; set => ((CHmsLightMap)this).PointsInSphereOpt = value is not null ? value as CPlugPointsInSphereOpt ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
}
#pragma warning restore
