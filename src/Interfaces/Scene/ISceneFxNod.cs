using GBX.NET.Engines.Scene;
using System.ComponentModel;

namespace GBX.NET.Interfaces.Scene;

/// <summary>
/// <inheritdoc cref="CSceneFxNod"/>
/// </summary>
public interface ISceneFxNod
{
	/// <inheritdoc cref="CSceneFxNod.Fx"/>
	public ISceneFx? Fx
	{
		get => ((CSceneFxNod)this).Fx;
		// The setter unwraps the interface back to the concrete node; a foreign ISceneFx
		// implementation throws ArgumentException instead of being stored.
		set => ((CSceneFxNod)this).Fx = value is not null ? value as CSceneFx ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
	}
}

/// <inheritdoc cref="ISceneFxNod"/>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface ISceneFxNodMembers1<T> where T : class
{
	/// <inheritdoc cref="CSceneFxNod.NodInput"/>
	public T? NodInput
	{
		// Casting via object defers the type check to run time, so a mismatched T fails only on a
		// non-null value.
		get => (T?)(object?)((CSceneFxNod)this).NodInput;
		set => ((CSceneFxNod)this).NodInput = value is not null ? value as CSceneFxNod ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
	}
}

/// <inheritdoc cref="ISceneFxNod"/>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface ISceneFxNodMembers2<T> where T : class
{
	/// <inheritdoc cref="CSceneFxNod.NodInputs"/>
	public IReadOnlyList<T>? NodInputs
	{
		// The getter returns a fresh read-only wrapper over the node's references on every call,
		// not a copy; null stays null rather than becoming an empty list.
		get => ((CSceneFxNod)this).NodInputs is not null ? new ScopedNodeList<CSceneFxNod, T>(((CSceneFxNod)this).GetNodInputsInterfaceReferences, original: true, nameof(NodInputs)) : null;
		// Setting replaces the whole list with a new NodeRefList built from the given items;
		// original is false for these references.
		set => ((CSceneFxNod)this).NodInputs = value is not null ? new NodeRefList<CSceneFxNod>(NodeInterfaceReferences.ToNodes<CSceneFxNod, T>(value!, original: false)) : null;
	}
}

/// <inheritdoc cref="ISceneFxNod"/>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface ISceneFxNodMembers3<T> where T : class
{
	/// <inheritdoc cref="CSceneFxNod.Fx"/>
	public T? Fx
	{
		// The same Fx field is exposed here under a generic type, so writes through either
		// interface land on one backing field.
		get => (T?)(object?)((CSceneFxNod)this).Fx;
		set => ((CSceneFxNod)this).Fx = value is not null ? value as CSceneFx ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
	}
}
