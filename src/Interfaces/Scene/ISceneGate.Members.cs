/*
 * Lets callers read and replace both portals of a CSceneGate through interface properties that
 * forward to the class itself. The plain interface types them as IHmsPortal, while the hidden
 * generic one leaves the type to T.
 */
using GBX.NET.Engines.Scene;
using System.ComponentModel;

namespace GBX.NET.Interfaces.Scene;

/// <summary>
/// <inheritdoc cref="CSceneGate"/>
/// </summary>
public interface ISceneGate
{
	/// <inheritdoc cref="CSceneGate.FirstPortal"/>
	public Hms.IHmsPortal? FirstPortal
	{
		get => ((CSceneGate)this).FirstPortal;
		// Null clears the portal. A non-null value must be an actual CHmsPortal node, not merely
		// some other IHmsPortal implementation, or ArgumentException is thrown.
		set => ((CSceneGate)this).FirstPortal = value is not null ? value as Engines.Hms.CHmsPortal ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
	}

	/// <inheritdoc cref="CSceneGate.SecondPortal"/>
	public Hms.IHmsPortal? SecondPortal
	{
		get => ((CSceneGate)this).SecondPortal;
		set => ((CSceneGate)this).SecondPortal = value is not null ? value as Engines.Hms.CHmsPortal ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
	}
}

/// <inheritdoc cref="ISceneGate"/>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface ISceneGateMembers1<T> where T : class
{
	/// <inheritdoc cref="CSceneGate.FirstPortal"/>
	public T? FirstPortal
	{
		// A null portal reads as null. A non-null portal that is not a T makes the cast throw
		// InvalidCastException.
		get => (T?)(object?)((CSceneGate)this).FirstPortal;
		set => ((CSceneGate)this).FirstPortal = value is not null ? value as Engines.Hms.CHmsPortal ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
	}

	/// <inheritdoc cref="CSceneGate.SecondPortal"/>
	public T? SecondPortal
	{
		get => (T?)(object?)((CSceneGate)this).SecondPortal;
		set => ((CSceneGate)this).SecondPortal = value is not null ? value as Engines.Hms.CHmsPortal ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
	}
}
