/*
 * Lets CGameManiaTitleCore expose its common collection as a type T0 chosen by the implementer.
 * The getter casts the stored node, and the setter accepts only a CGameCtnCollection or null.
 */
using GBX.NET.Engines.Game;
using System;
using System.ComponentModel;

namespace GBX.NET.Interfaces.Game;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameManiaTitleCoreMembers1<
	T0>
	where T0 : class
{
	public new T0 CollectionCommon
	{
		get => (T0)(object)((CGameManiaTitleCore)this).CollectionCommon;
		set => ((CGameManiaTitleCore)this).CollectionCommon = value switch
		{
			null => null,

			CGameCtnCollection castValue => castValue,

			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}
}
