using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;
using System;
using System.Collections.Generic;

namespace GBX.NET.Interfaces.Control;

/// <summary>
/// Class <see cref="GBX.NET.Engines.Control.CControlBase"/> for TM-T.
/// </summary>
public interface IControlBaseTMT
{
	/// <summary>
	/// Return TM-T Interface from <see cref="CControlBase.Motion"/>. <br/>
	/// Set value can be TM-T Interface(s), GBX.NET class(es), or a combination of both.
	/// </summary>
	/// <exception cref="ArgumentException">A value was a non-GBX.NET node.</exception>
	public IMotionTMT? Motion
	{
		// The cast of this to CControlBase assumes the interface is only ever implemented by that
		// class; any other implementer throws InvalidCastException here.
		get => ((CControlBase)this).Motion;
		// A null value clears Motion; a non-null value that is not a CMotion, such as a
		// user-written IMotionTMT, is rejected instead of being wrapped.
		set => ((CControlBase)this).Motion = value is null
			? null
			: value as CMotion ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// Return TM-T Interface from <see cref="CControlBase.ObjectLink"/>. <br/>
	/// Set value can be TM-T Interface(s), GBX.NET class(es), or a combination of both.
	/// </summary>
	/// <exception cref="ArgumentException">A value was a non-GBX.NET node.</exception>
	public IReadOnlyList<ISceneObjectLinkTMT>? ObjectLink
	{
		get
		{
			// Only the null check uses this local; the list below reads the references again
			// through the delegate, so it follows later changes to ObjectLink.
			var refsNode = ((CControlBase)this).ObjectLink;
			// Null stays null, so callers can tell an absent list from an empty one. The list is
			// built fresh on each get.
			return refsNode is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(((CControlBase)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
		}
		// ToNodes turns each interface element back into a CSceneObjectLink and replaces the whole
		// list; null clears it.
		set => ((CControlBase)this).ObjectLink = value is null
			? null
			: new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(value));
	}
}
