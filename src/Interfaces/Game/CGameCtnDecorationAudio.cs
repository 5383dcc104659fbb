/*
 * Exposes the audio nodes of a CGameCtnDecorationAudio through interfaces whose default property
 * bodies pass every read and write on to that class. Each accessor first casts the implementing
 * object to CGameCtnDecorationAudio, so these interfaces work only when that class or a subclass
 * implements them; any other implementer gets an InvalidCastException on first access. Getters
 * return the stored node, converted to the interface or type parameter the property declares.
 * Setters accept null to clear the slot and otherwise require the concrete environment or balance
 * node class, throwing ArgumentException before any assignment so a rejected value leaves the old
 * one in place.
 */
using System;
using System.ComponentModel;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// Audio config and ambience for a decoration.
/// </summary>
public interface IGameCtnDecorationAudio
{
	/// <summary>
	/// Outside when "Enclosed" (the roof is deactivated, you can't see the sky. E.g. inside a tunnel).
	/// </summary>
	public IPlugAudioEnvironment AudioEnvOutsideEnclosed
	{
		// Reads straight from the backing class; an interface holds no instance storage, so a
		// change made through the class is seen here at once.
		get => ((CGameCtnDecorationAudio)(object)this).AudioEnvOutsideEnclosed;

		set
		{
			var decorationAudio = (CGameCtnDecorationAudio)(object)this;

			// Null is a valid input: it skips the type check and clears the environment slot in
			// the else branch.
			if (value is not null)
			{
				// The parameter type is an interface that other classes can implement, so this
				// runtime check narrows it to the one concrete node the class property stores; a
				// foreign implementation of IPlugAudioEnvironment ends here with an
				// ArgumentException whose parameter name is "value".
				if ((object)value is not CPlugAudioEnvironment audioEnvironment)
				{
					throw new ArgumentException("A GBX.NET node is required.", nameof(value));
				}

				// Assignment happens only after the check has passed, so a failed set never writes
				// a foreign value.
				decorationAudio.AudioEnvOutsideEnclosed = audioEnvironment;
			}
			else
			{
				// Clearing goes through the class setter with null, which is the only way these
				// accessors remove a node.
				decorationAudio.AudioEnvOutsideEnclosed = null;
			}
		}
	}

	/// <summary>
	/// Outside when "Open" (the roof is activated, you can see the sky).
	/// </summary>
	public IPlugAudioEnvironment AudioEnvOutsideOpen
	{
		// Returns whatever the class holds for the open variant, including null, with no default
		// added.
		get => ((CGameCtnDecorationAudio)(object)this).AudioEnvOutsideOpen;

		set
		{
			// The cast to CGameCtnDecorationAudio runs on every set, before the null check, so
			// even clearing the slot fails with InvalidCastException if the implementer is another
			// type.
			var decorationAudio = (CGameCtnDecorationAudio)(object)this;

			if (value is not null)
			{
				if ((object)value is not CPlugAudioEnvironment audioEnvironment)
				{
					throw new ArgumentException("A GBX.NET node is required.", nameof(value));
				}

				decorationAudio.AudioEnvOutsideOpen = audioEnvironment;
			}
			else
			{
				decorationAudio.AudioEnvOutsideOpen = null;
			}
		}
	}
}

/// <summary>
/// Hidden from editor completion by EditorBrowsableState.Never; it carries the same two outside
/// environment properties as IGameCtnDecorationAudio, but typed by T0, so the implementer picks the
/// type the getter hands back.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameCtnDecorationAudioMembers3<T0>
	where T0 : class
{
	/// <summary>
	/// Outside when "Enclosed" (the roof is deactivated, you can't see the sky. E.g. inside a tunnel).
	/// </summary>
	public T0 AudioEnvOutsideEnclosed
	{
		// The stored CPlugAudioEnvironment is passed through object and cast to T0; if the node
		// does not convert to T0 the read throws InvalidCastException, while a null slot yields
		// null for any T0.
		get => (T0)(object)((CGameCtnDecorationAudio)(object)this).AudioEnvOutsideEnclosed;

		set
		{
			var decorationAudio = (CGameCtnDecorationAudio)(object)this;

			if (value is not null)
			{
				// T0 is only constrained to class, so the compiler cannot tie it to
				// CPlugAudioEnvironment; this check is what enforces the type of a written value.
				if ((object)value is not CPlugAudioEnvironment audioEnvironment)
				{
					throw new ArgumentException("A GBX.NET node is required.", nameof(value));
				}

				decorationAudio.AudioEnvOutsideEnclosed = audioEnvironment;
			}
			else
			{
				decorationAudio.AudioEnvOutsideEnclosed = null;
			}
		}
	}

	/// <summary>
	/// Outside when "Open" (the roof is activated, you can see the sky).
	/// </summary>
	public T0 AudioEnvOutsideOpen
	{
		get => (T0)(object)((CGameCtnDecorationAudio)(object)this).AudioEnvOutsideOpen;

		set
		{
			var decorationAudio = (CGameCtnDecorationAudio)(object)this;

			if (value is not null)
			{
				if ((object)value is not CPlugAudioEnvironment audioEnvironment)
				{
					throw new ArgumentException("A GBX.NET node is required.", nameof(value));
				}

				decorationAudio.AudioEnvOutsideOpen = audioEnvironment;
			}
			else
			{
				decorationAudio.AudioEnvOutsideOpen = null;
			}
		}
	}
}

/// <summary>
/// Groups the balance properties, all typed T0 and backed by CPlugAudioBalance, with the two
/// underground environments, typed T1 and backed by CPlugAudioEnvironment; two type parameters let
/// the two kinds of node surface as different types.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameCtnDecorationAudioMembers1<T0, T1>
	where T0 : class
	where T1 : class
{
	/// <summary>
	/// Each balance property follows one pattern: a read converts the class value to T0, and a
	/// write accepts null or a CPlugAudioBalance and throws ArgumentException for anything else.
	/// </summary>
	public T0 AudioBalance_Overlay_Far
	{
		get => (T0)(object)((CGameCtnDecorationAudio)(object)this).AudioBalance_Overlay_Far;

		set
		{
			var decorationAudio = (CGameCtnDecorationAudio)(object)this;

			// For example, assigning null here sets AudioBalance_Overlay_Far on the class to null
			// without any type test.
			if (value is not null)
			{
				// The test is against CPlugAudioBalance, not T0: a value can satisfy T0 at compile
				// time and still be rejected here if its runtime type is another class.
				if ((object)value is not CPlugAudioBalance audioBalance)
				{
					throw new ArgumentException("A GBX.NET node is required.", nameof(value));
				}

				decorationAudio.AudioBalance_Overlay_Far = audioBalance;
			}
			else
			{
				decorationAudio.AudioBalance_Overlay_Far = null;
			}
		}
	}

	public T0 AudioBalance_Overlay_Underground
	{
		get => (T0)(object)((CGameCtnDecorationAudio)(object)this).AudioBalance_Overlay_Underground;

		set
		{
			var decorationAudio = (CGameCtnDecorationAudio)(object)this;

			if (value is not null)
			{
				if ((object)value is not CPlugAudioBalance audioBalance)
				{
					throw new ArgumentException("A GBX.NET node is required.", nameof(value));
				}

				decorationAudio.AudioBalance_Overlay_Underground = audioBalance;
			}
			else
			{
				decorationAudio.AudioBalance_Overlay_Underground = null;
			}
		}
	}

	public T0 AudioBalance_PlaygroundLoud
	{
		get => (T0)(object)((CGameCtnDecorationAudio)(object)this).AudioBalance_PlaygroundLoud;

		set
		{
			var decorationAudio = (CGameCtnDecorationAudio)(object)this;

			if (value is not null)
			{
				if ((object)value is not CPlugAudioBalance audioBalance)
				{
					throw new ArgumentException("A GBX.NET node is required.", nameof(value));
				}

				decorationAudio.AudioBalance_PlaygroundLoud = audioBalance;
			}
			else
			{
				decorationAudio.AudioBalance_PlaygroundLoud = null;
			}
		}
	}

	public T0 AudioBalance_PlaygroundSoft
	{
		get => (T0)(object)((CGameCtnDecorationAudio)(object)this).AudioBalance_PlaygroundSoft;

		set
		{
			var decorationAudio = (CGameCtnDecorationAudio)(object)this;

			if (value is not null)
			{
				if ((object)value is not CPlugAudioBalance audioBalance)
				{
					throw new ArgumentException("A GBX.NET node is required.", nameof(value));
				}

				decorationAudio.AudioBalance_PlaygroundSoft = audioBalance;
			}
			else
			{
				decorationAudio.AudioBalance_PlaygroundSoft = null;
			}
		}
	}

	public T0 AudioBalance_Podium
	{
		get => (T0)(object)((CGameCtnDecorationAudio)(object)this).AudioBalance_Podium;

		set
		{
			var decorationAudio = (CGameCtnDecorationAudio)(object)this;

			if (value is not null)
			{
				if ((object)value is not CPlugAudioBalance audioBalance)
				{
					throw new ArgumentException("A GBX.NET node is required.", nameof(value));
				}

				decorationAudio.AudioBalance_Podium = audioBalance;
			}
			else
			{
				decorationAudio.AudioBalance_Podium = null;
			}
		}
	}

	public T0 AudioBalance_ReplayLoud
	{
		get => (T0)(object)((CGameCtnDecorationAudio)(object)this).AudioBalance_ReplayLoud;

		set
		{
			var decorationAudio = (CGameCtnDecorationAudio)(object)this;

			if (value is not null)
			{
				if ((object)value is not CPlugAudioBalance audioBalance)
				{
					throw new ArgumentException("A GBX.NET node is required.", nameof(value));
				}

				decorationAudio.AudioBalance_ReplayLoud = audioBalance;
			}
			else
			{
				decorationAudio.AudioBalance_ReplayLoud = null;
			}
		}
	}

	public T0 AudioBalance_ReplaySoft
	{
		get => (T0)(object)((CGameCtnDecorationAudio)(object)this).AudioBalance_ReplaySoft;

		set
		{
			var decorationAudio = (CGameCtnDecorationAudio)(object)this;

			if (value is not null)
			{
				if ((object)value is not CPlugAudioBalance audioBalance)
				{
					throw new ArgumentException("A GBX.NET node is required.", nameof(value));
				}

				decorationAudio.AudioBalance_ReplaySoft = audioBalance;
			}
			else
			{
				decorationAudio.AudioBalance_ReplaySoft = null;
			}
		}
	}

	public T0 AudioBalance_SM_EvtFire
	{
		get => (T0)(object)((CGameCtnDecorationAudio)(object)this).AudioBalance_SM_EvtFire;

		set
		{
			var decorationAudio = (CGameCtnDecorationAudio)(object)this;

			if (value is not null)
			{
				if ((object)value is not CPlugAudioBalance audioBalance)
				{
					throw new ArgumentException("A GBX.NET node is required.", nameof(value));
				}

				decorationAudio.AudioBalance_SM_EvtFire = audioBalance;
			}
			else
			{
				decorationAudio.AudioBalance_SM_EvtFire = null;
			}
		}
	}

	public T0 AudioBalance_SM_EvtHit
	{
		get => (T0)(object)((CGameCtnDecorationAudio)(object)this).AudioBalance_SM_EvtHit;

		set
		{
			var decorationAudio = (CGameCtnDecorationAudio)(object)this;

			if (value is not null)
			{
				if ((object)value is not CPlugAudioBalance audioBalance)
				{
					throw new ArgumentException("A GBX.NET node is required.", nameof(value));
				}

				decorationAudio.AudioBalance_SM_EvtHit = audioBalance;
			}
			else
			{
				decorationAudio.AudioBalance_SM_EvtHit = null;
			}
		}
	}

	public T0 AudioBalance_SM_EvtHitEliminated
	{
		get => (T0)(object)((CGameCtnDecorationAudio)(object)this).AudioBalance_SM_EvtHitEliminated;

		set
		{
			var decorationAudio = (CGameCtnDecorationAudio)(object)this;

			if (value is not null)
			{
				if ((object)value is not CPlugAudioBalance audioBalance)
				{
					throw new ArgumentException("A GBX.NET node is required.", nameof(value));
				}

				decorationAudio.AudioBalance_SM_EvtHitEliminated = audioBalance;
			}
			else
			{
				decorationAudio.AudioBalance_SM_EvtHitEliminated = null;
			}
		}
	}

	public T0 AudioBalance_SM_EvtSpawn
	{
		get => (T0)(object)((CGameCtnDecorationAudio)(object)this).AudioBalance_SM_EvtSpawn;

		set
		{
			var decorationAudio = (CGameCtnDecorationAudio)(object)this;

			if (value is not null)
			{
				if ((object)value is not CPlugAudioBalance audioBalance)
				{
					throw new ArgumentException("A GBX.NET node is required.", nameof(value));
				}

				decorationAudio.AudioBalance_SM_EvtSpawn = audioBalance;
			}
			else
			{
				decorationAudio.AudioBalance_SM_EvtSpawn = null;
			}
		}
	}

	public T0 AudioBalance_SM_EvtUnspawn
	{
		get => (T0)(object)((CGameCtnDecorationAudio)(object)this).AudioBalance_SM_EvtUnspawn;

		set
		{
			var decorationAudio = (CGameCtnDecorationAudio)(object)this;

			if (value is not null)
			{
				if ((object)value is not CPlugAudioBalance audioBalance)
				{
					throw new ArgumentException("A GBX.NET node is required.", nameof(value));
				}

				decorationAudio.AudioBalance_SM_EvtUnspawn = audioBalance;
			}
			else
			{
				decorationAudio.AudioBalance_SM_EvtUnspawn = null;
			}
		}
	}

	public T0 AudioBalance_TM_EvtCheckpoint
	{
		get => (T0)(object)((CGameCtnDecorationAudio)(object)this).AudioBalance_TM_EvtCheckpoint;

		set
		{
			var decorationAudio = (CGameCtnDecorationAudio)(object)this;

			if (value is not null)
			{
				if ((object)value is not CPlugAudioBalance audioBalance)
				{
					throw new ArgumentException("A GBX.NET node is required.", nameof(value));
				}

				decorationAudio.AudioBalance_TM_EvtCheckpoint = audioBalance;
			}
			else
			{
				decorationAudio.AudioBalance_TM_EvtCheckpoint = null;
			}
		}
	}

	/// <summary>
	/// Event balances such as this one are stored on the class as CPlugAudioBalance, like the
	/// overlay and playground balances; only the class property name differs.
	/// </summary>
	public T0 AudioBalance_TM_EvtCrash
	{
		get => (T0)(object)((CGameCtnDecorationAudio)(object)this).AudioBalance_TM_EvtCrash;

		set
		{
			var decorationAudio = (CGameCtnDecorationAudio)(object)this;

			if (value is not null)
			{
				if ((object)value is not CPlugAudioBalance audioBalance)
				{
					throw new ArgumentException("A GBX.NET node is required.", nameof(value));
				}

				decorationAudio.AudioBalance_TM_EvtCrash = audioBalance;
			}
			else
			{
				decorationAudio.AudioBalance_TM_EvtCrash = null;
			}
		}
	}

	public T0 AudioBalance_TM_EvtFlying
	{
		get => (T0)(object)((CGameCtnDecorationAudio)(object)this).AudioBalance_TM_EvtFlying;

		set
		{
			var decorationAudio = (CGameCtnDecorationAudio)(object)this;

			if (value is not null)
			{
				if ((object)value is not CPlugAudioBalance audioBalance)
				{
					throw new ArgumentException("A GBX.NET node is required.", nameof(value));
				}

				decorationAudio.AudioBalance_TM_EvtFlying = audioBalance;
			}
			else
			{
				decorationAudio.AudioBalance_TM_EvtFlying = null;
			}
		}
	}

	public T0 AudioBalance_TM_EvtRespawn
	{
		get => (T0)(object)((CGameCtnDecorationAudio)(object)this).AudioBalance_TM_EvtRespawn;

		set
		{
			var decorationAudio = (CGameCtnDecorationAudio)(object)this;

			if (value is not null)
			{
				if ((object)value is not CPlugAudioBalance audioBalance)
				{
					throw new ArgumentException("A GBX.NET node is required.", nameof(value));
				}

				decorationAudio.AudioBalance_TM_EvtRespawn = audioBalance;
			}
			else
			{
				decorationAudio.AudioBalance_TM_EvtRespawn = null;
			}
		}
	}

	public T0 AudioBalance_TM_EvtStartLine
	{
		get => (T0)(object)((CGameCtnDecorationAudio)(object)this).AudioBalance_TM_EvtStartLine;

		set
		{
			var decorationAudio = (CGameCtnDecorationAudio)(object)this;

			if (value is not null)
			{
				if ((object)value is not CPlugAudioBalance audioBalance)
				{
					throw new ArgumentException("A GBX.NET node is required.", nameof(value));
				}

				decorationAudio.AudioBalance_TM_EvtStartLine = audioBalance;
			}
			else
			{
				decorationAudio.AudioBalance_TM_EvtStartLine = null;
			}
		}
	}

	/// <summary>
	/// Inside when enclosed.
	/// </summary>
	public T1 AudioEnvUndergroundEnclosed
	{
		// Environment properties in this interface use T1 rather than T0, so the getter converts a
		// CPlugAudioEnvironment, not a balance, to the type chosen for T1.
		get => (T1)(object)((CGameCtnDecorationAudio)(object)this).AudioEnvUndergroundEnclosed;

		set
		{
			var decorationAudio = (CGameCtnDecorationAudio)(object)this;

			if (value is not null)
			{
				// Checked against CPlugAudioEnvironment; a CPlugAudioBalance passed here, for
				// example with T1 as object, is rejected with ArgumentException.
				if ((object)value is not CPlugAudioEnvironment audioEnvironment)
				{
					throw new ArgumentException("A GBX.NET node is required.", nameof(value));
				}

				decorationAudio.AudioEnvUndergroundEnclosed = audioEnvironment;
			}
			else
			{
				decorationAudio.AudioEnvUndergroundEnclosed = null;
			}
		}
	}

	/// <summary>
	/// Inside when open (when in tunnel and the sky is open).
	/// </summary>
	public T1 AudioEnvUndergroundOpen
	{
		get => (T1)(object)((CGameCtnDecorationAudio)(object)this).AudioEnvUndergroundOpen;

		set
		{
			var decorationAudio = (CGameCtnDecorationAudio)(object)this;

			if (value is not null)
			{
				if ((object)value is not CPlugAudioEnvironment audioEnvironment)
				{
					throw new ArgumentException("A GBX.NET node is required.", nameof(value));
				}

				decorationAudio.AudioEnvUndergroundOpen = audioEnvironment;
			}
			else
			{
				decorationAudio.AudioEnvUndergroundOpen = null;
			}
		}
	}
}

/// <summary>
/// A separate hidden interface carrying only the swimming balance, with its own T0 independent of
/// the one in IGameCtnDecorationAudioMembers1.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameCtnDecorationAudioMembers4<T0>
	where T0 : class
{
	public T0 AudioBalance_TM_EvtSwimming
	{
		get => (T0)(object)((CGameCtnDecorationAudio)(object)this).AudioBalance_TM_EvtSwimming;

		set
		{
			var decorationAudio = (CGameCtnDecorationAudio)(object)this;

			if (value is not null)
			{
				if ((object)value is not CPlugAudioBalance audioBalance)
				{
					throw new ArgumentException("A GBX.NET node is required.", nameof(value));
				}

				decorationAudio.AudioBalance_TM_EvtSwimming = audioBalance;
			}
			else
			{
				decorationAudio.AudioBalance_TM_EvtSwimming = null;
			}
		}
	}
}

/// <summary>
/// Neither hidden nor generic: its getters return the class nodes directly as
/// IPlugAudioBalanceTM2020 or IPlugAudioEnvironmentTM2020, which compiles only because the concrete
/// node classes implement those interfaces, so reads need no runtime cast of the node.
/// </summary>
public interface IGameCtnDecorationAudioTM2020
{
	public IPlugAudioBalanceTM2020 AudioBalance_SM_EvtBoost
	{
		get => ((CGameCtnDecorationAudio)(object)this).AudioBalance_SM_EvtBoost;

		set
		{
			var decorationAudio = (CGameCtnDecorationAudio)(object)this;

			if (value is not null)
			{
				// Reading needs no check, but writing does: any IPlugAudioBalanceTM2020
				// implementer that is not a CPlugAudioBalance is refused.
				if ((object)value is not CPlugAudioBalance audioBalance)
				{
					throw new ArgumentException("A GBX.NET node is required.", nameof(value));
				}

				decorationAudio.AudioBalance_SM_EvtBoost = audioBalance;
			}
			else
			{
				decorationAudio.AudioBalance_SM_EvtBoost = null;
			}
		}
	}

	public IPlugAudioBalanceTM2020 AudioBalance_SM_EvtBulletTime
	{
		get => ((CGameCtnDecorationAudio)(object)this).AudioBalance_SM_EvtBulletTime;

		set
		{
			var decorationAudio = (CGameCtnDecorationAudio)(object)this;

			if (value is not null)
			{
				if ((object)value is not CPlugAudioBalance audioBalance)
				{
					throw new ArgumentException("A GBX.NET node is required.", nameof(value));
				}

				decorationAudio.AudioBalance_SM_EvtBulletTime = audioBalance;
			}
			else
			{
				decorationAudio.AudioBalance_SM_EvtBulletTime = null;
			}
		}
	}

	/// <summary>
	/// Inside when underwater.
	/// </summary>
	public IPlugAudioEnvironmentTM2020 AudioEnvUnderwater
	{
		// The underwater environment is read and written like the other environments, through a
		// CPlugAudioEnvironment on the backing class.
		get => ((CGameCtnDecorationAudio)(object)this).AudioEnvUnderwater;

		set
		{
			var decorationAudio = (CGameCtnDecorationAudio)(object)this;

			if (value is not null)
			{
				if ((object)value is not CPlugAudioEnvironment audioEnvironment)
				{
					throw new ArgumentException("A GBX.NET node is required.", nameof(value));
				}

				decorationAudio.AudioEnvUnderwater = audioEnvironment;
			}
			else
			{
				decorationAudio.AudioEnvUnderwater = null;
			}
		}
	}
}
