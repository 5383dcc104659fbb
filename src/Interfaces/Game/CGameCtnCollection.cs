using System.ComponentModel;
using GBX.NET.Engines.Function;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Game;

#region 3-param

/// <summary>
/// Class 0x03059000. A block or item collection.
/// </summary>
/// <typeparam name="T0">Type of <see cref="CGameCtnCollection"/> reference (Version from 2+)</typeparam>
/// <typeparam name="T1">Type of <see cref="CGameCtnCollection"/> reference (Version from 2+)</typeparam>
/// <typeparam name="T2">Type of <see cref="CGameCtnCollection"/> reference (Version from 2+)</typeparam>
/// <remarks>ID: 0x03059000</remarks>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameCtnCollectionMembers3<T0, T1, T2>
	where T0 : class
	where T1 : class
	where T2 : class
{
	/// <summary>
	/// Function (Version from 2).
	/// </summary>
	public T0? FidFuncShaderCloudsX2
	{
		// Throws InvalidCastException if the stored function does not implement T0.
		get => (T0?)(object?)((CGameCtnCollection)(object)this).FidFuncShaderCloudsX2;
		// Only a CFuncShaderLayerUV node is accepted.
		set => ((CGameCtnCollection)(object)this).FidFuncShaderCloudsX2 = value is null
			? null
			: (object)value as CFuncShaderLayerUV ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// Bitmap (Version from 2).
	/// </summary>
	public T1? FidPlugBitmapCloudsX2
	{
		// Read cast fails if the bitmap does not implement T1.
		get => (T1?)(object?)((CGameCtnCollection)(object)this).FidPlugBitmapCloudsX2;
		// Only a CPlugBitmap node is accepted.
		set => ((CGameCtnCollection)(object)this).FidPlugBitmapCloudsX2 = value is null
			? null
			: (object)value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// Matter (Version from 2).
	/// </summary>
	public T2? OffZone_FogMatter
	{
		// Read cast fails if the matter does not implement T2.
		get => (T2?)(object?)((CGameCtnCollection)(object)this).OffZone_FogMatter;
		// Only a CPlugFogMatter node is accepted.
		set => ((CGameCtnCollection)(object)this).OffZone_FogMatter = value is null
			? null
			: (object)value as CPlugFogMatter ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
}
#endregion

#region 2-param

/// <summary>
/// Class 0x03059000. A block or item collection.
/// </summary>
/// <typeparam name="T0">Type of <see cref="CGameCtnCollection"/> reference (Version from 5+)</typeparam>
/// <typeparam name="T1">Type of <see cref="CGameCtnCollection"/> reference (Version from 5+)</typeparam>
/// <remarks>ID: 0x03059000</remarks>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameCtnCollectionMembers4<T0, T1>
	where T0 : class
	where T1 : class
{
	/// <summary>
	/// Unused reference (Version from 5).<br/>
	/// Cars are spawned with a hard reference ATM.
	/// </summary>
	public T0? VehicleStyles
	{
		// Read cast fails if the styles node does not implement T0.
		get => (T0?)(object?)((CGameCtnCollection)(object)this).VehicleStyles;
		// Only a CPlugVehicleVisStyles node is accepted.
		set => ((CGameCtnCollection)(object)this).VehicleStyles = value is null
			? null
			: (object)value as CPlugVehicleVisStyles ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// Water wave normal map.
	/// </summary>
	public T1? WaterG_BitmapNormal
	{
		// Read cast fails if the normal map does not implement T1.
		get => (T1?)(object?)((CGameCtnCollection)(object)this).WaterG_BitmapNormal;
		// Only a CPlugBitmap node is accepted.
		set => ((CGameCtnCollection)(object)this).WaterG_BitmapNormal = value is null
			? null
			: (object)value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
}
#endregion

#region 3-param

/// <summary>
/// Class 0x03059000. A block or item collection.
/// </summary>
/// <typeparam name="T0">Type of <see cref="CGameCtnCollection"/> reference (Version from 6+)</typeparam>
/// <typeparam name="T1">Type of <see cref="CGameCtnCollection"/> reference (Version from 6+)</typeparam>
/// <typeparam name="T2">Type of <see cref="CGameCtnCollection"/> reference (Version from 6+)</typeparam>
/// <remarks>ID: 0x03059000</remarks>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameCtnCollectionMembers5<T0, T1, T2>
	where T0 : class
	where T1 : class
	where T2 : class
{
	/// <summary>
	/// Zone descriptions (Version from 6).
	/// </summary>
	public IReadOnlyList<T0>? CompleteZoneList
	{
		// T0 is shared with DefaultZone, so the default zone and the list elements use one
		// interface type.
		get
		{
			// The zone list is null when absent; an empty list still gives a view.
			if (((CGameCtnCollection)(object)this).CompleteZoneList is not null)
				return new ScopedNodeList<CGameCtnZone, T0>(((CGameCtnCollection)(object)this).GetCompleteZoneListInterfaceReferences, original: true, nameof(CompleteZoneList));

			// Zone list absent.
			return null;
		}
		// Each element must be a CGameCtnZone node, and the whole list is replaced.
		set
		{
			((CGameCtnCollection)(object)this).CompleteZoneList = value is null
				? null
				: new(NodeInterfaceReferences.ToNodes<CGameCtnZone, T0>(value, original: false));
		}
	}

	/// <summary>
	/// Default decoration (depreciated) (Version 6-9).
	/// </summary>
	public T1? DefaultDecoration
	{
		// Read cast fails if the decoration does not implement T1.
		get => (T1?)(object?)((CGameCtnCollection)(object)this).DefaultDecoration;
		// Only a CGameCtnDecoration node is accepted.
		set => ((CGameCtnCollection)(object)this).DefaultDecoration = value is null
			? null
			: (object)value as CGameCtnDecoration ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// Default zone description (Version from 6).
	/// </summary>
	public T0? DefaultZone
	{
		// Read cast fails if the default zone does not implement T0.
		get => (T0?)(object?)((CGameCtnCollection)(object)this).DefaultZone;
		// Requires a CGameCtnZone, the same node type as the CompleteZoneList elements.
		set => ((CGameCtnCollection)(object)this).DefaultZone = value is null
			? null
			: (object)value as CGameCtnZone ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// 64x64 icon representing the collection (Version from 6).
	/// </summary>
	public T2? IconFid
	{
		// IconFid and IconSmallFid share T2 and both hold CPlugBitmap nodes.
		get => (T2?)(object?)((CGameCtnCollection)(object)this).IconFid;
		// Only a CPlugBitmap node is accepted.
		set => ((CGameCtnCollection)(object)this).IconFid = value is null
			? null
			: (object)value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// 16x16 icon representing the collection (Version from 6).
	/// </summary>
	public T2? IconSmallFid
	{
		// Read cast fails if the small icon does not implement T2.
		get => (T2?)(object?)((CGameCtnCollection)(object)this).IconSmallFid;
		// Only a CPlugBitmap node is accepted.
		set => ((CGameCtnCollection)(object)this).IconSmallFid = value is null
			? null
			: (object)value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
}
#endregion
