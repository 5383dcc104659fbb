/*
 * Presents CControlBase.Motion as IMotionTM2020; setting null clears it and any value not derived
 * from CMotion throws ArgumentException.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Interfaces.Motion;

namespace GBX.NET.Interfaces.Control;

public interface IControlBaseTM2020
{
	IMotionTM2020? Motion
	{
		get => (IMotionTM2020?)((CControlBase)this).Motion;
		set => ((CControlBase)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
}
