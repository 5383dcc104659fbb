using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;
using System;
using System.Collections.Generic;

namespace GBX.NET.Interfaces.Control;

/// <summary>
/// Class <see cref="GBX.NET.Engines.Control.CControlButton"/> for TM10.
/// </summary>
public interface IControlButtonTM10
{
	/// <summary>
	/// Return TM Interface from <see cref="CControlButton.LegacyStyle"/>. <br/>
	/// Set value can be TM Interface(s), GBX.NET class(es), or a combination of both.
	/// </summary>
	/// <exception cref="ArgumentException">A value was a non-GBX.NET node.</exception>
	public IControlStyleTM10? LegacyStyle
	{
		// The explicit cast back to the TM10 view relies on CControlStyle implementing
		// IControlStyleTM10.
		get => (IControlStyleTM10?)((CControlButton)this).LegacyStyle;
		// A null value clears the style; a non-null value that is not a CControlStyle throws
		// ArgumentException.
		set => ((CControlButton)this).LegacyStyle = (GBX.NET.Engines.Control.CControlStyle?)(value is null
			? null
			: value as CControlStyle ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)));
	}

	/// <summary>
	/// Return TM Interface from <see cref="CControlButton.Motion"/>. <br/>
	/// Set value can be TM Interface(s), GBX.NET class(es), or a combination of both.
	/// </summary>
	/// <exception cref="ArgumentException">A value was a non-GBX.NET node.</exception>
	public IMotionTM10? Motion
	{
		// The cast of this to CControlButton assumes the interface is only ever implemented by
		// that class.
		get => ((CControlButton)this).Motion;
		// A null value clears Motion; any value that is not a CMotion throws ArgumentException.
		set => ((CControlButton)this).Motion = value is null
			? null
			: value as CMotion ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// Return TM Interface from <see cref="CControlButton.ObjectLink"/>. <br/>
	/// Set value can be TM Interface(s), GBX.NET class(es), or a combination of both.
	/// </summary>
	/// <exception cref="ArgumentException">A value was a non-GBX.NET node.</exception>
	public IReadOnlyList<ISceneObjectLinkTM10>? ObjectLink
	{
		get
		{
			// Only the null check uses this local; the list below reads the references again
			// through the delegate, so it follows later changes.
			var refsNode = ((CControlButton)this).ObjectLink;
			return refsNode is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(((CControlButton)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
		}
		// ToNodes turns each interface element back into a CSceneObjectLink and replaces the whole
		// list; null clears it.
		set => ((CControlButton)this).ObjectLink = value is null
			? null
			: new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>(value));
	}
}
