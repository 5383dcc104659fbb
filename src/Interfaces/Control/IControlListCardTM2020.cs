using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Interfaces.Motion;

namespace GBX.NET.Interfaces.Control;

/// <summary>
/// An interface for <see cref="GBX.NET.Engines.Control.CControlListCard"/> complying with <see cref="GameVersion.TMNext"/>, also serves for compile-time type checks.
/// </summary>
public interface IControlListCardTM2020 : IClass
{
	/// <inheritdoc cref="GBX.NET.Engines.Control.CControlListCard.Layout"/>
	public IControlLayoutTM2020? Layout { get => (IControlLayoutTM2020?)((CControlListCard)this).Layout; set => ((CControlListCard)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	/// <inheritdoc cref="GBX.NET.Engines.Control.CControlListCard.LegacyStyle"/>
	public IControlStyleTM2020? LegacyStyle { get => (IControlStyleTM2020?)((CControlListCard)this).LegacyStyle; set => ((CControlListCard)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	/// <inheritdoc cref="GBX.NET.Engines.Control.CControlListCard.Motion"/>
	public IMotionTM2020? Motion { get => (IMotionTM2020?)((CControlListCard)this).Motion; set => ((CControlListCard)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
