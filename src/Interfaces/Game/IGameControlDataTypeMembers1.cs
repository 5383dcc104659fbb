/*
 * Lets an implementing type expose CardTemplate as its own type T0, while the node still stores a
 * CGameControlCard.
 */
using GBX.NET.Engines.Game;
using System;
using System.ComponentModel;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// Implemented members for <see cref="IGameControlDataType"/>.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameControlDataTypeMembers1<T0> : IGameControlDataType
	where T0 : class
{
	/// <inheritdoc cref="CGameControlDataType.CardTemplate"/>
	new T0? CardTemplate
	{
		// The cast goes through object because C# has no direct cast from CGameControlCard to a
		// type parameter.
		get => (T0?)(object?)((CGameControlDataType)this).CardTemplate;
		set => ((CGameControlDataType)this).CardTemplate = value is null ? (CGameControlCard?)null : value as CGameControlCard ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
}
