using GBX.NET.Engines.Control;
using GBX.NET.Engines.Function;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Plug;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Function;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Plug;
using GBX.NET.Interfaces.Scene;
using System;
using System.Collections.Generic;

namespace GBX.NET.Interfaces.Control;

/// <summary>
/// Class <see cref="GBX.NET.Engines.Control.CControlButton"/> for TMU.
/// </summary>
public interface IControlButtonTMU
{
	/// <summary>
	/// Return TM Interface from <see cref="CControlButton.ActionScript"/>. <br/>
	/// Set value can be TM Interface(s), GBX.NET class(es), or a combination of both.
	/// </summary>
	/// <exception cref="ArgumentException">A value was a non-GBX.NET node.</exception>
	public IMwCmdBlockMainTMU? ActionScript
	{
		// The explicit cast relies on CMwCmdBlockMain implementing IMwCmdBlockMainTMU; if it does
		// not, the getter throws InvalidCastException.
		get => (IMwCmdBlockMainTMU?)((CControlButton)this).ActionScript;
		// A null value clears the script; only a CMwCmdBlockMain is accepted, and anything else
		// throws ArgumentException before any field changes.
		set => ((CControlButton)this).ActionScript = (GBX.NET.Engines.MwFoundations.CMwCmdBlockMain?)(value is null
			? null
			: value as CMwCmdBlockMain ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)));
	}

	/// <summary>
	/// Return TM Interface from <see cref="CControlButton.ActionSound"/>. <br/>
	/// Set value can be TM Interface(s), GBX.NET class(es), or a combination of both.
	/// </summary>
	/// <exception cref="ArgumentException">A value was a non-GBX.NET node.</exception>
	public IPlugSoundTMU? ActionSound
	{
		// The explicit cast relies on CPlugSound implementing IPlugSoundTMU.
		get => (IPlugSoundTMU?)((CControlButton)this).ActionSound;
		// A null value clears the sound; a non-null value that is not a CPlugSound throws
		// ArgumentException.
		set => ((CControlButton)this).ActionSound = (GBX.NET.Engines.Plug.CPlugSound?)(value is null
			? null
			: value as CPlugSound ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)));
	}

	/// <summary>
	/// Return TM Interface from <see cref="CControlButton.Icons"/>. <br/>
	/// Set value can be TM Interface(s), GBX.NET class(es), or a combination of both.
	/// </summary>
	/// <exception cref="ArgumentException">A value was a non-GBX.NET node.</exception>
	public IFuncEnumTMU? Icons
	{
		// The explicit cast relies on CFuncEnum implementing IFuncEnumTMU.
		get => (IFuncEnumTMU?)((CControlButton)this).Icons;
		// A null value clears the icons; a non-null value that is not a CFuncEnum throws
		// ArgumentException.
		set => ((CControlButton)this).Icons = (GBX.NET.Engines.Function.CFuncEnum?)(value is null
			? null
			: value as CFuncEnum ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)));
	}

	/// <summary>
	/// Return TM Interface from <see cref="CControlButton.Layout"/>. <br/>
	/// Set value can be TM Interface(s), GBX.NET class(es), or a combination of both.
	/// </summary>
	/// <exception cref="ArgumentException">A value was a non-GBX.NET node.</exception>
	public IControlLayoutTMU? Layout
	{
		// The explicit cast relies on CControlLayout implementing IControlLayoutTMU.
		get => (IControlLayoutTMU?)((CControlButton)this).Layout;
		// A null value clears the layout; a non-null value that is not a CControlLayout throws
		// ArgumentException.
		set => ((CControlButton)this).Layout = (GBX.NET.Engines.Control.CControlLayout?)(value is null
			? null
			: value as CControlLayout ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)));
	}

	/// <summary>
	/// Return TM Interface from <see cref="CControlButton.LegacyStyle"/>. <br/>
	/// Set value can be TM Interface(s), GBX.NET class(es), or a combination of both.
	/// </summary>
	/// <exception cref="ArgumentException">A value was a non-GBX.NET node.</exception>
	public IControlStyleTMU? LegacyStyle
	{
		get => (IControlStyleTMU?)((CControlButton)this).LegacyStyle;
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
	public IMotionTMU? Motion
	{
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
	public IReadOnlyList<ISceneObjectLinkTMU>? ObjectLink
	{
		get
		{
			// Only the null check uses this local; the list below reads the references again
			// through the delegate, so it follows later changes.
			var refsNode = ((CControlButton)this).ObjectLink;
			return refsNode is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(((CControlButton)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
		}
		// ToNodes turns each interface element back into a CSceneObjectLink and replaces the whole
		// list; null clears it.
		set => ((CControlButton)this).ObjectLink = value is null
			? null
			: new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>(value));
	}
}
