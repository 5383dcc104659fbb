/*
 * Hidden generic interface exposing the BitmapCubeReflectHdrAlpha2 bitmap of CHmsZone as T0.
 * Setting requires null or a CPlugBitmap, and getting casts through object, so a mismatched T0
 * throws InvalidCastException.
 */
using System.ComponentModel;
using GBX.NET.Serialization;
using GBX.NET.Engines.Hms;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Hms;

#pragma warning disable
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IHmsZoneMembers1<T0>
	where T0 : class
{
	public T0 BitmapCubeReflectHdrAlpha2 { get => (T0)(object)((CHmsZone)this).BitmapCubeReflectHdrAlpha2; set => ((CHmsZone)this).BitmapCubeReflectHdrAlpha2 = value is not null ? value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
}
#pragma warning restore
