/*
 * Maps the layout, legacy style and motion nodes of a CControlUrlLinks to their TM2020 interface
 * types by casting this to that class and using its properties.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Interfaces.Motion;

namespace GBX.NET.Interfaces.Control;

public interface IControlUrlLinksTM2020
{
	/// <summary>
	/// Setting an interface value that is not backed by a CControlLayout throws ArgumentException
	/// instead of storing it; null clears the node.
	/// </summary>
	public IControlLayoutTM2020? Layout { get => (IControlLayoutTM2020?)((CControlUrlLinks)this).Layout; set => ((CControlUrlLinks)this).Layout = ((value is null ? null : (value as CControlLayout) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))); }
	public IControlStyleTM2020? LegacyStyle { get => (IControlStyleTM2020?)((CControlUrlLinks)this).LegacyStyle; set => ((CControlUrlLinks)this).LegacyStyle = ((value is null ? null : (value as CControlStyle) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))); }
	public IMotionTM2020? Motion { get => (IMotionTM2020?)((CControlUrlLinks)this).Motion; set => ((CControlUrlLinks)this).Motion = ((value is null ? null : (value as CMotion) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))); }
}
