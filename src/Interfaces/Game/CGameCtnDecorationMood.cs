/*
 * Exposes the mood nodes of a CGameCtnDecorationMood (skin remapping, bloom and tone map curves,
 * HDR scales, lightning, ambient occlusion, wind on decals and light maps) through interfaces
 * whose default property bodies pass reads and writes on to that class. Each accessor casts the
 * implementer to CGameCtnDecorationMood, so only that class or a subclass can use them. Getters
 * convert the stored node to the declared type; setters clear on null and otherwise require the
 * concrete node class, throwing ArgumentException before assigning.
 */
using System;
using System.ComponentModel;
using GBX.NET.Engines.Function;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Hms;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// Visual effects relative to mood config for a decoration.
/// </summary>
public interface IGameCtnDecorationMood
{
	/// <summary>
	/// Non-generic counterpart of IGameCtnDecorationMoodMembers5.Remapping; both forward to the
	/// same Remapping property on the class.
	/// </summary>
	public IPlugGameSkin Remapping
	{
		get => ((CGameCtnDecorationMood)(object)this).Remapping;

		set
		{
			var decorationMood = (CGameCtnDecorationMood)(object)this;

			if (value is not null)
			{
				// An IPlugGameSkin that is not a CPlugGameSkin is rejected with ArgumentException,
				// and Remapping keeps its old value.
				if ((object)value is not CPlugGameSkin gameSkin)
				{
					throw new ArgumentException("A GBX.NET node is required.", nameof(value));
				}

				decorationMood.Remapping = gameSkin;
			}
			else
			{
				decorationMood.Remapping = null;
			}
		}
	}
}

/// <summary>
/// T0 serves both curve properties backed by CFuncKeysReal, T1 the HDR scales and T2 the lightning
/// node, so properties backed by the same class share a type parameter.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameCtnDecorationMoodMembers1<T0, T1, T2>
	where T0 : class
	where T1 : class
	where T2 : class
{
	public T0 FxBloom_FidFuncIntensAtHdrNorm
	{
		get => (T0)(object)((CGameCtnDecorationMood)(object)this).FxBloom_FidFuncIntensAtHdrNorm;

		set
		{
			var decorationMood = (CGameCtnDecorationMood)(object)this;

			if (value is not null)
			{
				// Reads succeed only when CFuncKeysReal converts to T0, otherwise they throw
				// InvalidCastException, while writes are checked against CFuncKeysReal whatever T0
				// is.
				if ((object)value is not CFuncKeysReal funcKeys)
				{
					throw new ArgumentException("A GBX.NET node is required.", nameof(value));
				}

				decorationMood.FxBloom_FidFuncIntensAtHdrNorm = funcKeys;
			}
			else
			{
				decorationMood.FxBloom_FidFuncIntensAtHdrNorm = null;
			}
		}
	}

	/// <summary>
	/// Glare and light ray (down to ~3).
	/// </summary>
	public T1 FxHdrScalesT3
	{
		get => (T1)(object)((CGameCtnDecorationMood)(object)this).FxHdrScalesT3;

		set
		{
			var decorationMood = (CGameCtnDecorationMood)(object)this;

			if (value is not null)
			{
				// Checked against CPlugFxHdrScales_Tech3, the only class this slot accepts.
				if ((object)value is not CPlugFxHdrScales_Tech3 hdrScales)
				{
					throw new ArgumentException("A GBX.NET node is required.", nameof(value));
				}

				decorationMood.FxHdrScalesT3 = hdrScales;
			}
			else
			{
				decorationMood.FxHdrScalesT3 = null;
			}
		}
	}

	/// <summary>
	/// Lightning.
	/// </summary>
	public T2 FxLightning
	{
		get => (T2)(object)((CGameCtnDecorationMood)(object)this).FxLightning;

		set
		{
			var decorationMood = (CGameCtnDecorationMood)(object)this;

			if (value is not null)
			{
				if ((object)value is not CPlugFxLightning lightning)
				{
					throw new ArgumentException("A GBX.NET node is required.", nameof(value));
				}

				decorationMood.FxLightning = lightning;
			}
			else
			{
				decorationMood.FxLightning = null;
			}
		}
	}

	/// <summary>
	/// Glare and light ray (down from ~4).
	/// </summary>
	public T0 ToneMapAutoExp_FidAvgLumiToKeyValue
	{
		// Shares T0 with FxBloom_FidFuncIntensAtHdrNorm because both hold a CFuncKeysReal curve;
		// they are separate properties on the class.
		get => (T0)(object)((CGameCtnDecorationMood)(object)this).ToneMapAutoExp_FidAvgLumiToKeyValue;

		set
		{
			var decorationMood = (CGameCtnDecorationMood)(object)this;

			if (value is not null)
			{
				if ((object)value is not CFuncKeysReal funcKeys)
				{
					throw new ArgumentException("A GBX.NET node is required.", nameof(value));
				}

				decorationMood.ToneMapAutoExp_FidAvgLumiToKeyValue = funcKeys;
			}
			else
			{
				decorationMood.ToneMapAutoExp_FidAvgLumiToKeyValue = null;
			}
		}
	}
}

/// <summary>
/// Hidden single-property interface for ambient occlusion; like the others it keeps no state of its
/// own and fails with InvalidCastException on any implementer that is not CGameCtnDecorationMood.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameCtnDecorationMoodMembers3<T0>
	where T0 : class
{
	public T0 HmsAmbientOcc
	{
		get => (T0)(object)((CGameCtnDecorationMood)(object)this).HmsAmbientOcc;

		set
		{
			var decorationMood = (CGameCtnDecorationMood)(object)this;

			if (value is not null)
			{
				if ((object)value is not CHmsAmbientOcc ambientOcc)
				{
					throw new ArgumentException("A GBX.NET node is required.", nameof(value));
				}

				decorationMood.HmsAmbientOcc = ambientOcc;
			}
			else
			{
				decorationMood.HmsAmbientOcc = null;
			}
		}
	}
}

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameCtnDecorationMoodMembers5<T0>
	where T0 : class
{
	public T0 Remapping
	{
		get => (T0)(object)((CGameCtnDecorationMood)(object)this).Remapping;

		set
		{
			var decorationMood = (CGameCtnDecorationMood)(object)this;

			if (value is not null)
			{
				if ((object)value is not CPlugGameSkin gameSkin)
				{
					throw new ArgumentException("A GBX.NET node is required.", nameof(value));
				}

				decorationMood.Remapping = gameSkin;
			}
			else
			{
				decorationMood.Remapping = null;
			}
		}
	}
}

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameCtnDecorationMoodMembers6<T0>
	where T0 : class
{
	public T0 FxWindOnDecal
	{
		get => (T0)(object)((CGameCtnDecorationMood)(object)this).FxWindOnDecal;

		set
		{
			var decorationMood = (CGameCtnDecorationMood)(object)this;

			if (value is not null)
			{
				// Null clears the wind-on-decal node; any other value must be a
				// CPlugFxWindOnDecal.
				if ((object)value is not CPlugFxWindOnDecal windOnDecal)
				{
					throw new ArgumentException("A GBX.NET node is required.", nameof(value));
				}

				decorationMood.FxWindOnDecal = windOnDecal;
			}
			else
			{
				decorationMood.FxWindOnDecal = null;
			}
		}
	}
}

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameCtnDecorationMoodMembers7<T0>
	where T0 : class
{
	public T0 HmsLightMap
	{
		get => (T0)(object)((CGameCtnDecorationMood)(object)this).HmsLightMap;

		set
		{
			var decorationMood = (CGameCtnDecorationMood)(object)this;

			if (value is not null)
			{
				// A value of any other runtime type throws ArgumentException naming "value", and
				// nothing is assigned.
				if ((object)value is not CHmsLightMap lightMap)
				{
					throw new ArgumentException("A GBX.NET node is required.", nameof(value));
				}

				decorationMood.HmsLightMap = lightMap;
			}
			else
			{
				decorationMood.HmsLightMap = null;
			}
		}
	}
}
