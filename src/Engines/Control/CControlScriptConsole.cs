/*
 * Exposes one script console control node through many game-version interfaces, each implemented
 * explicitly so that the same object can be handled as any of those shapes. Every version block
 * reads and writes the same shared Layout, LegacyStyle, Motion and ObjectLink members, so a value
 * set through one interface is returned by all the others. The Layout, LegacyStyle and Motion
 * setters accept null, which clears the member, or this library's concrete node class; any other
 * implementation of the interface is rejected with an ArgumentException. Object link lists are
 * wrapped afresh on every read and rebuilt on every write, not handed out directly.
 */
using System;
using System.Collections.Generic;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Serialization;
using GBX.NET.Interfaces;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Engines.Control;

public partial class CControlScriptConsole : CControlBase, IClass, IControlScriptConsoleTMPU, IControlScriptConsoleTMSX, IControlScriptConsoleTMNESWC, IControlScriptConsoleTMU, IControlScriptConsoleVSK5, IControlScriptConsoleTMF, IControlScriptConsoleMP3, IControlScriptConsoleTMT, IControlScriptConsoleMP4, IControlScriptConsoleTM2020, IControlScriptConsoleTM10
{
    /// <summary>
    /// Class identifier for this node type. Keep it paired with GetId so that static and instance
    /// lookups agree.
    /// </summary>
    public static uint Id => 0x07035000;

    /// <summary>
    /// Returns the static Id. Code that holds the node through a base type therefore still gets
    /// this class's identifier. Changing one without the other would make the two disagree.
    /// </summary>
    internal override uint GetId() => Id;

	/// <summary>
	/// Deep copy hook. This class copies nothing of its own and delegates entirely to the base. Any
	/// field added to this type later would need copying here, after the base call.
	/// </summary>
	internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
	{
		base.DeepCloneFields(clone, context);
	}

	/// <summary>
	/// The constructor body is empty. It does nothing beyond what the base constructors and field
	/// declarations already do.
	/// </summary>
	public CControlScriptConsole()
	{
	}

	/// <summary>
	/// TM10 view of the layout. The getter returns the shared Layout unchanged, typed as the TM10
	/// interface.
	/// </summary>
	IControlLayoutTM10 IControlScriptConsoleTM10.Layout
	{
		get => Layout;
		// Worked cases: null clears Layout, and a CControlLayout is stored as it is. Any other
		// object implementing IControlLayoutTM10 fails the `as` cast and reaches the throw,
		// leaving Layout unchanged. The conditional operator binds looser than ??, so the null
		// check runs first and null never reaches the throw.
		set => Layout = value == null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlStyleTM10 IControlScriptConsoleTM10.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value == null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IMotionTM10 IControlScriptConsoleTM10.Motion
	{
		get => Motion;
		set => Motion = value == null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// Nullable view. Null here means the underlying ObjectLink member is unset, which is different
	/// from an empty list.
	/// </summary>
	IReadOnlyList<ISceneObjectLinkTM10>? IControlScriptConsoleTM10.ObjectLink
	{
		// Every read builds a new ScopedNodeList over GetObjectLinkInterfaceReferences, with
		// original set to true, and passes the member name. Two reads therefore give different
		// wrapper objects, so compare their contents, not their references.
		get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)) : null;
		// Writing replaces the whole list and never appends to the existing one. The incoming
		// items go through ToNodes with original set to false and into a new NodeRefList. Null
		// clears the member instead.
		set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>(original: false));
	}

	/// <summary>
	/// The TMPU block repeats the TM10 rules exactly: same backing members, same handling of null
	/// and same exception for foreign implementations.
	/// </summary>
	IControlLayoutTMPU IControlScriptConsoleTMPU.Layout
	{
		get => Layout;
		set => Layout = value == null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlStyleTMPU IControlScriptConsoleTMPU.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value == null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IMotionTMPU IControlScriptConsoleTMPU.Motion
	{
		get => Motion;
		set => Motion = value == null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IReadOnlyList<ISceneObjectLinkTMPU>? IControlScriptConsoleTMPU.ObjectLink
	{
		// As in every ObjectLink getter here, the null test runs before any wrapper is built. An
		// unset list yields null and never yields an empty wrapper.
		get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)) : null;
		set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>(original: false));
	}

	IControlLayoutTMSX IControlScriptConsoleTMSX.Layout
	{
		get => Layout;
		set => Layout = value == null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlStyleTMSX IControlScriptConsoleTMSX.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value == null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IMotionTMSX IControlScriptConsoleTMSX.Motion
	{
		get => Motion;
		set => Motion = value == null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IReadOnlyList<ISceneObjectLinkTMSX>? IControlScriptConsoleTMSX.ObjectLink
	{
		get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)) : null;
		set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>(original: false));
	}

	/// <summary>
	/// TMNESWC view. No per-version copy is kept, so assigning through it changes what every other
	/// version's view returns.
	/// </summary>
	IControlLayoutTMNESWC IControlScriptConsoleTMNESWC.Layout
	{
		get => Layout;
		set => Layout = value == null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlStyleTMNESWC IControlScriptConsoleTMNESWC.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value == null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IMotionTMNESWC IControlScriptConsoleTMNESWC.Motion
	{
		get => Motion;
		set => Motion = value == null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IReadOnlyList<ISceneObjectLinkTMNESWC>? IControlScriptConsoleTMNESWC.ObjectLink
	{
		get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)) : null;
		set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>(original: false));
	}

	IControlLayoutTMU IControlScriptConsoleTMU.Layout
	{
		get => Layout;
		set => Layout = value == null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlStyleTMU IControlScriptConsoleTMU.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value == null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IMotionTMU IControlScriptConsoleTMU.Motion
	{
		get => Motion;
		set => Motion = value == null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IReadOnlyList<ISceneObjectLinkTMU>? IControlScriptConsoleTMU.ObjectLink
	{
		get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)) : null;
		// Setting through the TMU view replaces the list that the TMF, MP4 and the other views
		// then read back.
		set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>(original: false));
	}

	IControlLayoutVSK5 IControlScriptConsoleVSK5.Layout
	{
		get => Layout;
		set => Layout = value == null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlStyleVSK5 IControlScriptConsoleVSK5.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value == null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IMotionVSK5 IControlScriptConsoleVSK5.Motion
	{
		get => Motion;
		set => Motion = value == null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IReadOnlyList<ISceneObjectLinkVSK5>? IControlScriptConsoleVSK5.ObjectLink
	{
		get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)) : null;
		// An empty incoming list still produces a non-null NodeRefList. Later reads through any
		// ObjectLink view then return a wrapper rather than null.
		set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>(original: false));
	}

	/// <summary>
	/// TMF view. A CControlLayout assigned through any other version block is returned here too,
	/// typed as IControlLayoutTMF.
	/// </summary>
	IControlLayoutTMF IControlScriptConsoleTMF.Layout
	{
		get => Layout;
		set => Layout = value == null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlStyleTMF IControlScriptConsoleTMF.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value == null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IMotionTMF IControlScriptConsoleTMF.Motion
	{
		get => Motion;
		set => Motion = value == null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IReadOnlyList<ISceneObjectLinkTMF>? IControlScriptConsoleTMF.ObjectLink
	{
		get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)) : null;
		// Because the conversion is given original set to false while reads use true, values
		// written here go through a different ToNodes path from the one the getters use.
		set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(original: false));
	}

	/// <summary>
	/// The MP3 block maps only LegacyStyle, Motion and ObjectLink. It has no Layout mapping in this
	/// class.
	/// </summary>
	IControlStyleMP3 IControlScriptConsoleMP3.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value == null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IMotionMP3 IControlScriptConsoleMP3.Motion
	{
		get => Motion;
		// The rule matches the other Motion setters. Example: a CMotion instance is accepted,
		// while a different IMotionMP3 implementation throws and leaves Motion as it was.
		set => Motion = value == null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IReadOnlyList<ISceneObjectLinkMP3>? IControlScriptConsoleMP3.ObjectLink
	{
		get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)) : null;
		set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(original: false));
	}

	/// <summary>
	/// TMT view. It shares Layout with every other version block rather than keeping its own copy.
	/// </summary>
	IControlLayoutTMT IControlScriptConsoleTMT.Layout
	{
		get => Layout;
		set => Layout = value == null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlStyleTMT IControlScriptConsoleTMT.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value == null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IMotionTMT IControlScriptConsoleTMT.Motion
	{
		get => Motion;
		set => Motion = value == null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IReadOnlyList<ISceneObjectLinkTMT>? IControlScriptConsoleTMT.ObjectLink
	{
		get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)) : null;
		set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(original: false));
	}

	/// <summary>
	/// MP4 view of the layout. It uses the same null-clears, concrete-only assignment rule as the
	/// blocks above.
	/// </summary>
	IControlLayoutMP4 IControlScriptConsoleMP4.Layout
	{
		get => Layout;
		set => Layout = value == null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlStyleMP4 IControlScriptConsoleMP4.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value == null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IMotionMP4 IControlScriptConsoleMP4.Motion
	{
		get => Motion;
		set => Motion = value == null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IReadOnlyList<ISceneObjectLinkMP4>? IControlScriptConsoleMP4.ObjectLink
	{
		// Like the other versions, the MP4 getter builds a new wrapper around the same reference
		// source on each access.
		get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)) : null;
		set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(original: false));
	}

	/// <summary>
	/// The TM2020 block maps Layout, LegacyStyle and Motion, but no ObjectLink.
	/// </summary>
	IControlLayoutTM2020 IControlScriptConsoleTM2020.Layout
	{
		get => Layout;
		set => Layout = value == null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlStyleTM2020 IControlScriptConsoleTM2020.LegacyStyle
	{
		get => LegacyStyle;
		// Style assignment through TM2020 goes into the same LegacyStyle member that the older
		// version views read.
		set => LegacyStyle = value == null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IMotionTM2020 IControlScriptConsoleTM2020.Motion
	{
		get => Motion;
		// Last Motion mapping. A CMotion assigned through the TM2020 view is read back as
		// IMotionTMF through the TMF view, because both read the one Motion member.
		set => Motion = value == null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
}
