using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Interfaces.Motion;
using System;

namespace GBX.NET.Interfaces.Control;

/// <summary>
/// Class <see cref="GBX.NET.Engines.Control.CControlBase"/> for TM2020.
/// </summary>
public interface IControlBaseTM2020
{
	/// <summary>
	/// Return TM2020 Interface from <see cref="CControlBase.Motion"/>. <br/>
	/// Set value can be TM2020 Interface(s), GBX.NET class(es), or a combination of both.
	/// </summary>
	/// <exception cref="ArgumentException">A value was a non-GBX.NET node.</exception>
	public IMotionTM2020? Motion
	{
		// The cast of this to CControlBase assumes the interface is only ever implemented by that
		// class.
		get => ((CControlBase)this).Motion;
		// A null value clears Motion; any value that is not a CMotion throws ArgumentException.
		set => ((CControlBase)this).Motion = value is null
			? null
			: value as CMotion ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
	}
}
