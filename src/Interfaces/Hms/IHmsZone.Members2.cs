/*
 * Hidden generic interface giving the BitmapCubeReflectHardSpecA bitmap of CHmsZone as T0. Writes
 * accept null or a CPlugBitmap and otherwise throw ArgumentException, while reads fail with
 * InvalidCastException when T0 does not match.
 */
using System.ComponentModel;
using GBX.NET.Serialization;
using GBX.NET.Engines.Hms;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Hms;

#pragma warning disable
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IHmsZoneMembers2<T0>
	where T0 : class
{
	public T0 BitmapCubeReflectHardSpecA { get => (T0)(object)((CHmsZone)this).BitmapCubeReflectHardSpecA; set => ((CHmsZone)this).BitmapCubeReflectHardSpecA = value is not null ? value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
}
#pragma warning restore
