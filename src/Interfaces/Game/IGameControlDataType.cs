using GBX.NET.Engines.Game;
using System;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// Interface for <see cref="CGameControlDataType"/>.
/// </summary>
/// <remarks>
/// <para>
/// For writable access, use the implemented class type instead.
/// </para>
/// </remarks>
public interface IGameControlDataType
{
	/// <inheritdoc cref="CGameControlDataType.CardTemplate"/>
	IGameControlCard? CardTemplate
	{
		// This only works when the instance really is a CGameControlDataType, because both the
		// instance and its template are cast to their concrete types.
		get => (IGameControlCard?)((CGameControlDataType)this).CardTemplate;
		// Null clears the template. A value that is not a real CGameControlCard node throws an
		// ArgumentException instead of being stored.
		set => ((CGameControlDataType)this).CardTemplate = value is null ? (CGameControlCard?)null : value as CGameControlCard ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
}
