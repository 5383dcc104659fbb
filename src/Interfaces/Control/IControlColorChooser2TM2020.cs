/*
 * Exposes the layout, legacy style and motion references of a color-chooser node through
 * TM2020-typed interfaces. Each property reads from and writes to the CControlColorChooser2 that
 * the implementing instance is cast to.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Interfaces.Motion;

namespace GBX.NET.Interfaces.Control;

public partial interface IControlColorChooser2TM2020
{
    /// <summary>
    /// Every property goes through this cast, so an implementer that is not a CControlColorChooser2
    /// throws InvalidCastException on first access.
    /// </summary>
    private CControlColorChooser2 Node => (CControlColorChooser2)(object)this;

	/// <summary>
	/// A null value clears the reference. A non-null value that is not a CControlLayout throws
	/// ArgumentException, so only library node types can be stored.
	/// </summary>
	public IControlLayoutTM2020 Layout { get => (IControlLayoutTM2020)Node.Layout; set => Node.Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	public IControlStyleTM2020 LegacyStyle { get => (IControlStyleTM2020)Node.LegacyStyle; set => Node.LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	public IMotionTM2020 Motion { get => (IMotionTM2020)Node.Motion; set => Node.Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
