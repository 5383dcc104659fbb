using GBX.NET.Engines.Motion;

namespace GBX.NET.Interfaces.Motion;

/// <summary>
/// Hidden from IntelliSense so callers use the typed IMotions view instead of this generic helper.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public interface IMotionsMembers1<T0>
	where T0 : class
{
	
	/// <summary>
	/// Gets or sets the list of <see cref="Engines.Motion.CMotion"/> assigned to this instance's <b>Motions</b> list.
	/// </summary>
	global::System.Collections.Generic.IReadOnlyList<T0> Motions
	{
		// A null underlying list yields null rather than an empty list; otherwise a new
		// ScopedNodeList wrapper is built on every get, so two reads return different wrapper
		// objects over the same references.
		get => ((CMotions)this).Motions is not null ? new ScopedNodeList<CMotion, T0>(((CMotions)this).GetMotionsInterfaceReferences, true, "Motions") : null;
		// Assigning null clears the list; otherwise the given items are converted to CMotion nodes
		// into a new list, so later changes to the caller's list are not reflected.
		set => ((CMotions)this).Motions = value is not null ? new(NodeInterfaceReferences.ToNodes<CMotion, T0>(value, false)) : null;
	}
}

public partial interface IMotions
{

	/// <summary>
	/// Gets or sets the list of <see cref="Engines.Motion.CMotion"/> assigned to this instance's <b>Motions</b> list.
	/// </summary>
	global::System.Collections.Generic.IReadOnlyList<IMotion> Motions
	{
		// Returns null when no Motions list exists, and a fresh wrapper over the node's interface
		// references each time it is read.
		get => ((CMotions)this).Motions is not null ? new ScopedNodeList<CMotion, IMotion>(((CMotions)this).GetMotionsInterfaceReferences, true, "Motions") : null;
		// The setter copies the items into a new list of CMotion nodes; null removes the list
		// entirely.
		set => ((CMotions)this).Motions = value is not null ? new(NodeInterfaceReferences.ToNodes<CMotion, IMotion>(value, false)) : null;
	}
}
