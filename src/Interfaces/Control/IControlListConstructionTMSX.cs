/*
 * Lets callers work with a CControlListConstruction through TMSX-scoped interface types for its
 * script, layout, style, motion and object links. Each member is a default implementation that
 * casts this to CControlListConstruction and forwards to the corresponding property, which throws
 * InvalidCastException for implementers of any other type. The four single-node setters take null
 * or the concrete engine class. Passing another implementation of the interface throws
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
/// An interface for <see cref="GBX.NET.Engines.Control.CControlListConstruction"/> complying with <see cref="GameVersion.TMSX"/>, also serves for compile-time type checks.
/// </summary>
public interface IControlListConstructionTMSX : IClass
{
	/// <inheritdoc cref="GBX.NET.Engines.Control.CControlListConstruction.CreateScript"/>
	public IMwCmdBlockMainTMSX? CreateScript { get => (IMwCmdBlockMainTMSX?)((CControlListConstruction)this).CreateScript; set => ((CControlListConstruction)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	/// <inheritdoc cref="GBX.NET.Engines.Control.CControlListConstruction.Layout"/>
	public IControlLayoutTMSX? Layout { get => (IControlLayoutTMSX?)((CControlListConstruction)this).Layout; set => ((CControlListConstruction)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	/// <inheritdoc cref="GBX.NET.Engines.Control.CControlListConstruction.LegacyStyle"/>
	public IControlStyleTMSX? LegacyStyle { get => (IControlStyleTMSX?)((CControlListConstruction)this).LegacyStyle; set => ((CControlListConstruction)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	/// <inheritdoc cref="GBX.NET.Engines.Control.CControlListConstruction.Motion"/>
	public IMotionTMSX? Motion { get => (IMotionTMSX?)((CControlListConstruction)this).Motion; set => ((CControlListConstruction)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	/// <inheritdoc cref="GBX.NET.Engines.Control.CControlListConstruction.ObjectLink"/>
	public IReadOnlyList<ISceneObjectLinkTMSX>? ObjectLink
	{
		// Gives null when the construction has no object-link list. When it has one, a new
		// ScopedNodeList is constructed on every read over the GetObjectLinkInterfaceReferences
		// delegate, so the returned object differs between reads.
		get => ((CControlListConstruction)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(
			getList: ((CControlListConstruction)this).GetObjectLinkInterfaceReferences,
			original: true,
			propertyName: nameof(ObjectLink)) : null;
		// Null clears the object links. A non-null value is mapped back to CSceneObjectLink nodes
		// by NodeInterfaceReferences.ToNodes, and the resulting new NodeRefList replaces the
		// existing list wholesale.
		set => ((CControlListConstruction)this).ObjectLink = value is not null ? new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>(value, false)) : null;
	}
}
