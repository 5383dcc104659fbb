/*
 * Gives TMU-typed access to a CGameControlGrid, including the six page navigation buttons, the
 * page counter entry, the layout, style, motion, creation script and object links. Every property
 * works the same way. A read casts this to CGameControlGrid and casts the stored node to its TMU
 * interface. A write stores the value only if it is the concrete engine node class or null, and
 * throws ArgumentException otherwise. ObjectLink is read through a new ScopedNodeList each time
 * and written by replacing the backing NodeRefList.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.MwFoundations;

namespace GBX.NET.Interfaces.Game;

public interface IGameControlGridTMU
{
	/// <summary>
	/// The six button properties share one shape and differ only in which CGameControlGrid field
	/// they target. Changing one does not touch the others.
	/// </summary>
	public IControlButtonTMU? ButtonFastNextPage
	{
		get => (IControlButtonTMU?)((CGameControlGrid)this).ButtonFastNextPage;
		// Example: assigning a CControlButton stores that same node, assigning null clears the
		// button, and assigning any other IControlButtonTMU throws ArgumentException with
		// parameter name value.
		set => ((CGameControlGrid)this).ButtonFastNextPage = value is CControlButton node
			? node
			: value is null
				? null
				: throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public IControlButtonTMU? ButtonFastPreviousPage
	{
		get => (IControlButtonTMU?)((CGameControlGrid)this).ButtonFastPreviousPage;
		set => ((CGameControlGrid)this).ButtonFastPreviousPage = value is CControlButton node
			? node
			: value is null
				? null
				: throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public IControlButtonTMU? ButtonFirstPage
	{
		get => (IControlButtonTMU?)((CGameControlGrid)this).ButtonFirstPage;
		set => ((CGameControlGrid)this).ButtonFirstPage = value is CControlButton node
			? node
			: value is null
				? null
				: throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public IControlButtonTMU? ButtonLastPage
	{
		get => (IControlButtonTMU?)((CGameControlGrid)this).ButtonLastPage;
		set => ((CGameControlGrid)this).ButtonLastPage = value is CControlButton node
			? node
			: value is null
				? null
				: throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public IControlButtonTMU? ButtonNextPage
	{
		get => (IControlButtonTMU?)((CGameControlGrid)this).ButtonNextPage;
		set => ((CGameControlGrid)this).ButtonNextPage = value is CControlButton node
			? node
			: value is null
				? null
				: throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public IControlButtonTMU? ButtonPreviousPage
	{
		get => (IControlButtonTMU?)((CGameControlGrid)this).ButtonPreviousPage;
		set => ((CGameControlGrid)this).ButtonPreviousPage = value is CControlButton node
			? node
			: value is null
				? null
				: throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public IMwCmdBlockMainTMU? CreateScript
	{
		// A null stored script reads as null; a stored CMwCmdBlockMain that does not implement
		// IMwCmdBlockMainTMU throws InvalidCastException.
		get => (IMwCmdBlockMainTMU?)((CGameControlGrid)this).CreateScript;
		set => ((CGameControlGrid)this).CreateScript = value is CMwCmdBlockMain node
			? node
			: value is null
				? null
				: throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// The page counter must be a CControlEntry, a different node class from the buttons, so a
	/// button node cannot be assigned here.
	/// </summary>
	public IControlEntryTMU? EntryPageCounter
	{
		get => (IControlEntryTMU?)((CGameControlGrid)this).EntryPageCounter;
		set => ((CGameControlGrid)this).EntryPageCounter = value is CControlEntry node
			? node
			: value is null
				? null
				: throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// The layout follows the same rules, casting to IControlLayoutTMU on read and requiring a
	/// CControlLayout on write.
	/// </summary>
	public IControlLayoutTMU? Layout
	{
		get => (IControlLayoutTMU?)((CGameControlGrid)this).Layout;
		set => ((CGameControlGrid)this).Layout = value is CControlLayout node
			? node
			: value is null
				? null
				: throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public IControlStyleTMU? LegacyStyle
	{
		get => (IControlStyleTMU?)((CGameControlGrid)this).LegacyStyle;
		set => ((CGameControlGrid)this).LegacyStyle = value is CControlStyle node
			? node
			: value is null
				? null
				: throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public IMotionTMU? Motion
	{
		get => (IMotionTMU?)((CGameControlGrid)this).Motion;
		set => ((CGameControlGrid)this).Motion = value is CMotion node
			? node
			: value is null
				? null
				: throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMU>? ObjectLink
	{
		// The list is null whenever the grid has no backing ObjectLink list. Otherwise each read
		// wraps GetObjectLinkInterfaceReferences anew.
		get => ((CGameControlGrid)this).ObjectLink is not null
			? new ScopedNodeList<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMU>(
				((CGameControlGrid)this).GetObjectLinkInterfaceReferences,
				original: true,
				propertyName: nameof(ObjectLink))
			: null;
		// A non-null value is converted to CSceneObjectLink nodes through
		// NodeInterfaceReferences.ToNodes and stored as a new NodeRefList, replacing whatever list
		// was there before.
		set => ((CGameControlGrid)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMU>(value));
	}
}
