/*
 * Retypes a control container's layout, style, motion and object-link list to their TMF
 * interfaces. Every accessor forwards to the CControlContainer behind the instance, converting
 * between interface and node class.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

#pragma warning disable IL3051 // 'RequiresDynamicCodeAttribute' annotations must match across all interface implementations or overrides.
#nullable disable

public partial interface IControlContainerTMF
{
    /// <summary>
    /// Shared by all accessors below, so a non-CControlContainer implementer fails here with
    /// InvalidCastException.
    /// </summary>
    private CControlContainer Node => (CControlContainer)(object)this;

	public new IControlLayoutTMF Layout { get => (IControlLayoutTMF)Node.Layout; set => Node.Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// Null clears the style. A value that is not a CControlStyle throws ArgumentException.
	/// </summary>
	public new IControlStyleTMF LegacyStyle { get => (IControlStyleTMF)Node.LegacyStyle; set => Node.LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	public new IMotionTMF Motion { get => (IMotionTMF)Node.Motion; set => Node.Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// The getter keeps null as null and otherwise wraps the node's references in a fresh
	/// ScopedNodeList. The setter maps items back to CSceneObjectLink via ToNodes and stores a new
	/// NodeRefList.
	/// </summary>
	public new IReadOnlyList<ISceneObjectLinkTMF> ObjectLink { get => Node.ObjectLink is null ? (IReadOnlyList<ISceneObjectLinkTMF>)null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(Node.GetObjectLinkInterfaceReferences, original: true, "ObjectLink"); set => Node.ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(value)); }
}
