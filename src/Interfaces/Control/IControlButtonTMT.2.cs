using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;
using System;
using System.Collections.Generic;

namespace GBX.NET.Interfaces.Control;

/// <summary>
/// Class <see cref="GBX.NET.Engines.Control.CControlButton"/> for TM-T.
/// </summary>
public partial interface IControlButtonTMT
{
	/// <summary>
	/// Return TM-T Interface from <see cref="CControlButton.LegacyStyle"/>. <br/>
	/// Set value can be TM-T Interface(s), GBX.NET class(es), or a combination of both.
	/// </summary>
	/// <exception cref="ArgumentException">A value was a non-GBX.NET node.</exception>
	public IControlStyleTMT? LegacyStyle
	{
		// The explicit cast back to the TM-T view relies on CControlStyle implementing
		// IControlStyleTMT.
		get => (IControlStyleTMT?)((CControlButton)this).LegacyStyle;
		// A null value clears the style; a non-null value that is not a CControlStyle throws
		// ArgumentException.
		set => ((CControlButton)this).LegacyStyle = (GBX.NET.Engines.Control.CControlStyle?)(value is null
			? null
			: value as CControlStyle ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)));
	}

	/// <summary>
	/// Return TM-T Interface from <see cref="CControlButton.Motion"/>. <br/>
	/// Set value can be TM-T Interface(s), GBX.NET class(es), or a combination of both.
	/// </summary>
	/// <exception cref="ArgumentException">A value was a non-GBX.NET node.</exception>
	public IMotionTMT? Motion
	{
		get => ((CControlButton)this).Motion;
		// A null value clears Motion; any value that is not a CMotion throws ArgumentException.
		set => ((CControlButton)this).Motion = value is null
			? null
			: value as CMotion ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// Return TM-T Interface from <see cref="CControlButton.ObjectLink"/>. <br/>
	/// Set value can be TM-T Interface(s), GBX.NET class(es), or a combination of both.
	/// </summary>
	/// <exception cref="ArgumentException">A value was a non-GBX.NET node.</exception>
	public IReadOnlyList<ISceneObjectLinkTMT>? ObjectLink
	{
		get
		{
			// Only the null check uses this local; the list below reads the references again
			// through the delegate, so it follows later changes.
			var refsNode = ((CControlButton)this).ObjectLink;
			return refsNode is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(((CControlButton)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
		}
		// ToNodes turns each interface element back into a CSceneObjectLink and replaces the whole
		// list; null clears it.
		set => ((CControlButton)this).ObjectLink = value is null
			? null
			: new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(value));
	}
}
