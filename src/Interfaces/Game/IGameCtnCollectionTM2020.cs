/*
 * Exposes collection fields of CGameCtnCollection through interface types with the TM2020 suffix:
 * a random generation list, five BitmapDisplayControlDefaultTVProgram bitmaps, two skin-and-folder
 * modifiers, a default material, a default spawn clip list and VehicleEnvLayer_FidBitmap. Each
 * getter reads its field by casting through object. Each setter stores null as given, requires the
 * concrete node class otherwise, and throws ArgumentException for any other implementation.
 */
using System;
using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// As in the other collection interfaces, these members work only when the implementing object is a
/// CGameCtnCollection, because each accessor casts `this` to that class.
/// </summary>
public interface IGameCtnCollectionTM2020
{
	/// <summary>
	/// The getter throws InvalidCastException if the stored CPlugAdnRandomGenList does not
	/// implement IPlugAdnRandomGenListTM2020, because the compiler does not check a cast through
	/// object.
	/// </summary>
	public GBX.NET.Interfaces.Plug.IPlugAdnRandomGenListTM2020? AdnRandomGenList { get => (GBX.NET.Interfaces.Plug.IPlugAdnRandomGenListTM2020?)(object?)((CGameCtnCollection)(object)this).AdnRandomGenList; set => ((CGameCtnCollection)(object)this).AdnRandomGenList = value is null ? null : value as GBX.NET.Engines.Plug.CPlugAdnRandomGenList ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	/// <summary>
	/// The five BitmapDisplayControlDefaultTVProgram properties are independent fields on the node.
	/// Each exposes IPlugBitmapTM2020 and requires a CPlugBitmap when set, so assigning one leaves
	/// the others untouched.
	/// </summary>
	public GBX.NET.Interfaces.Plug.IPlugBitmapTM2020? BitmapDisplayControlDefaultTVProgram_155 { get => (GBX.NET.Interfaces.Plug.IPlugBitmapTM2020?)(object?)((CGameCtnCollection)(object)this).BitmapDisplayControlDefaultTVProgram_155; set => ((CGameCtnCollection)(object)this).BitmapDisplayControlDefaultTVProgram_155 = value is null ? null : value as GBX.NET.Engines.Plug.CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	public GBX.NET.Interfaces.Plug.IPlugBitmapTM2020? BitmapDisplayControlDefaultTVProgram_2x3 { get => (GBX.NET.Interfaces.Plug.IPlugBitmapTM2020?)(object?)((CGameCtnCollection)(object)this).BitmapDisplayControlDefaultTVProgram_2x3; set => ((CGameCtnCollection)(object)this).BitmapDisplayControlDefaultTVProgram_2x3 = value is null ? null : value as GBX.NET.Engines.Plug.CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	public GBX.NET.Interfaces.Plug.IPlugBitmapTM2020? BitmapDisplayControlDefaultTVProgram_64x10A { get => (GBX.NET.Interfaces.Plug.IPlugBitmapTM2020?)(object?)((CGameCtnCollection)(object)this).BitmapDisplayControlDefaultTVProgram_64x10A; set => ((CGameCtnCollection)(object)this).BitmapDisplayControlDefaultTVProgram_64x10A = value is null ? null : value as GBX.NET.Engines.Plug.CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	public GBX.NET.Interfaces.Plug.IPlugBitmapTM2020? BitmapDisplayControlDefaultTVProgram_64x10B { get => (GBX.NET.Interfaces.Plug.IPlugBitmapTM2020?)(object?)((CGameCtnCollection)(object)this).BitmapDisplayControlDefaultTVProgram_64x10B; set => ((CGameCtnCollection)(object)this).BitmapDisplayControlDefaultTVProgram_64x10B = value is null ? null : value as GBX.NET.Engines.Plug.CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	public GBX.NET.Interfaces.Plug.IPlugBitmapTM2020? BitmapDisplayControlDefaultTVProgram_64x10C { get => (GBX.NET.Interfaces.Plug.IPlugBitmapTM2020?)(object?)((CGameCtnCollection)(object)this).BitmapDisplayControlDefaultTVProgram_64x10C; set => ((CGameCtnCollection)(object)this).BitmapDisplayControlDefaultTVProgram_64x10C = value is null ? null : value as GBX.NET.Engines.Plug.CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	/// <summary>
	/// ColorBlindnessModifier and GlobalMaterialModifier share the CPlugGameSkinAndFolder node type
	/// but are separate fields. The setter checks only the type, so it does not stop the same
	/// instance from being assigned to both.
	/// </summary>
	public GBX.NET.Interfaces.Plug.IPlugGameSkinAndFolderTM2020? ColorBlindnessModifier { get => (GBX.NET.Interfaces.Plug.IPlugGameSkinAndFolderTM2020?)(object?)((CGameCtnCollection)(object)this).ColorBlindnessModifier; set => ((CGameCtnCollection)(object)this).ColorBlindnessModifier = value is null ? null : value as GBX.NET.Engines.Plug.CPlugGameSkinAndFolder ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	/// <summary>
	/// Setting a non-null value that is not a CPlugMaterial throws ArgumentException before the
	/// field changes.
	/// </summary>
	public GBX.NET.Interfaces.Plug.IPlugMaterialTM2020? DefaultMaterial { get => (GBX.NET.Interfaces.Plug.IPlugMaterialTM2020?)(object?)((CGameCtnCollection)(object)this).DefaultMaterial; set => ((CGameCtnCollection)(object)this).DefaultMaterial = value is null ? null : value as GBX.NET.Engines.Plug.CPlugMaterial ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	/// <summary>
	/// Null is stored as null, which clears the node's spawn clip list; any other value must be a
	/// CPlugMediaClipList instance.
	/// </summary>
	public GBX.NET.Interfaces.Plug.IPlugMediaClipListTM2020? DefaultSpawnClipList { get => (GBX.NET.Interfaces.Plug.IPlugMediaClipListTM2020?)(object?)((CGameCtnCollection)(object)this).DefaultSpawnClipList; set => ((CGameCtnCollection)(object)this).DefaultSpawnClipList = value is null ? null : value as GBX.NET.Engines.Plug.CPlugMediaClipList ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	public GBX.NET.Interfaces.Plug.IPlugGameSkinAndFolderTM2020? GlobalMaterialModifier { get => (GBX.NET.Interfaces.Plug.IPlugGameSkinAndFolderTM2020?)(object?)((CGameCtnCollection)(object)this).GlobalMaterialModifier; set => ((CGameCtnCollection)(object)this).GlobalMaterialModifier = value is null ? null : value as GBX.NET.Engines.Plug.CPlugGameSkinAndFolder ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	/// <summary>
	/// Uses the same pairing of IPlugBitmapTM2020 and CPlugBitmap as the
	/// BitmapDisplayControlDefaultTVProgram properties.
	/// </summary>
	public GBX.NET.Interfaces.Plug.IPlugBitmapTM2020? VehicleEnvLayer_FidBitmap { get => (GBX.NET.Interfaces.Plug.IPlugBitmapTM2020?)(object?)((CGameCtnCollection)(object)this).VehicleEnvLayer_FidBitmap; set => ((CGameCtnCollection)(object)this).VehicleEnvLayer_FidBitmap = value is null ? null : value as GBX.NET.Engines.Plug.CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
