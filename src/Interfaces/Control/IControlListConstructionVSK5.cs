/*
 * Wraps a CControlListConstruction in VSK5-specific interface types for its script, layout, style,
 * motion and object links. Each member is a default body that casts this to
 * CControlListConstruction and forwards to the property with the same name, so any implementer of
 * another type hits InvalidCastException on first use. The single-node setters accept null or the
 * concrete node class. Any other object implementing the VSK5 interface makes them throw
 * ArgumentException.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

/// <summary>
/// An interface for <see cref="GBX.NET.Engines.Control.CControlListConstruction"/> complying with <see cref="GameVersion.VSK5"/>, also serves for compile-time type checks.
/// </summary>
public interface IControlListConstructionVSK5 : IClass
{
	/// <inheritdoc cref="GBX.NET.Engines.Control.CControlListConstruction.CreateScript"/>
	public IMwCmdBlockMainVSK5? CreateScript { get => (IMwCmdBlockMainVSK5?)((CControlListConstruction)this).CreateScript; set => ((CControlListConstruction)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	/// <inheritdoc cref="GBX.NET.Engines.Control.CControlListConstruction.Layout"/>
	public IControlLayoutVSK5? Layout { get => (IControlLayoutVSK5?)((CControlListConstruction)this).Layout; set => ((CControlListConstruction)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	/// <inheritdoc cref="GBX.NET.Engines.Control.CControlListConstruction.LegacyStyle"/>
	public IControlStyleVSK5? LegacyStyle { get => (IControlStyleVSK5?)((CControlListConstruction)this).LegacyStyle; set => ((CControlListConstruction)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	/// <inheritdoc cref="GBX.NET.Engines.Control.CControlListConstruction.Motion"/>
	public IMotionVSK5? Motion { get => (IMotionVSK5?)((CControlListConstruction)this).Motion; set => ((CControlListConstruction)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	/// <inheritdoc cref="GBX.NET.Engines.Control.CControlListConstruction.ObjectLink"/>
	public IReadOnlyList<ISceneObjectLinkVSK5>? ObjectLink
	{
		// A null backing list makes this return null. A non-null list is exposed through a new
		// ScopedNodeList created on every read from the GetObjectLinkInterfaceReferences delegate,
		// so reads do not share a wrapper instance.
		get => ((CControlListConstruction)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(
			getList: ((CControlListConstruction)this).GetObjectLinkInterfaceReferences,
			original: true,
			propertyName: nameof(ObjectLink)) : null;
		// Null sets the list to null. Any other value is converted to CSceneObjectLink nodes by
		// NodeInterfaceReferences.ToNodes and stored as a new NodeRefList, which replaces the
		// whole list rather than modifying it.
		set => ((CControlListConstruction)this).ObjectLink = value is not null ? new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>(value, false)) : null;
	}
}
