/*
 * Exposes one control card node through a separate interface for each supported game, so callers
 * can work with a game-specific view without touching the concrete node types. Each view is an
 * explicit interface implementation over the same backing properties: CreateScript, Layout,
 * LegacyStyle, Motion and ObjectLink. A value set through one view is seen through every other
 * view. Getters cast the stored node to the requested interface. Setters accept null or the
 * concrete node class and throw ArgumentException for any other implementation of the interface.
 * ObjectLink views are rebuilt on each read rather than cached.
 */
using System;
using System.Collections.Generic;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Interfaces;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Game;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Serialization;

namespace GBX.NET.Engines.Game;

public partial class CGameControlCardMessage : CGameControlCard, IClass,
	IGameControlCardMessageTM10,
	IGameControlCardMessageTMPU,
	IGameControlCardMessageTMSX,
	IGameControlCardMessageTMNESWC,
	IGameControlCardMessageTMU,
	IGameControlCardMessageVSK5,
	IGameControlCardMessageTMF,
	IGameControlCardMessageMP3,
	IGameControlCardMessageTMT,
	IGameControlCardMessageMP4,
	IGameControlCardMessageTM2020
{
	/// <summary>
	/// Class identifier for this node type; `new` hides the base class's static Id, so code that
	/// reads Id through the base class type still gets the base value.
	/// </summary>
	public static new uint Id => 0x030C2000;

	/// <summary>
	/// Returns the static Id through a virtual call, so code holding a base-typed reference gets
	/// this class's identifier rather than the base one.
	/// </summary>
	internal override uint GetId() => Id;

	/// <summary>
	/// Only forwards to the base implementation, so a deep clone copies exactly what the base class
	/// copies and nothing declared in this override.
	/// </summary>
	internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
	{
		base.DeepCloneFields(clone, context);
	}

	#region Interface properties

	/// <summary>
	/// TM10 view of the script block; it reads and writes the same CreateScript that the TMPU,
	/// TMSX, TMNESWC, TMU, VSK5 and TMF views use.
	/// </summary>
	IMwCmdBlockMainTM10 IGameControlCardMessageTM10.CreateScript
	{
		// A null CreateScript casts to null, so an unset script reads as null through this view
		// instead of throwing.
		get => (IMwCmdBlockMainTM10)CreateScript;
		// Null clears the script, and a CMwCmdBlockMain instance is stored as the same object. Any
		// other implementation of the interface throws ArgumentException naming `value`, because
		// the backing property can only hold the concrete node class.
		set => CreateScript = value is null ? null : value is CMwCmdBlockMain cmdBlockMain ? cmdBlockMain : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// TM10 view of Layout; for example, a CControlLayout assigned through the TMF view is the same
	/// object returned here, cast to IControlLayoutTM10.
	/// </summary>
	IControlLayoutTM10 IGameControlCardMessageTM10.Layout
	{
		get => (IControlLayoutTM10)Layout;
		// The null, concrete type or throw chain matches the CreateScript setter, so only
		// CControlLayout instances or null can be stored.
		set => Layout = value is null ? null : value is CControlLayout layout ? layout : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// TM10 view of LegacyStyle, backed by the single LegacyStyle property shared by all eleven
	/// views.
	/// </summary>
	IControlStyleTM10 IGameControlCardMessageTM10.LegacyStyle
	{
		get => (IControlStyleTM10)LegacyStyle;
		// Stores only null or a CControlStyle; any other IControlStyleTM10 implementation throws
		// ArgumentException before LegacyStyle changes.
		set => LegacyStyle = value is null ? null : value is CControlStyle style ? style : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// TM10 view of Motion; every view in this class reads and writes the same Motion value.
	/// </summary>
	IMotionTM10 IGameControlCardMessageTM10.Motion
	{
		get => (IMotionTM10)Motion;
		// Only null or a CMotion instance is accepted; other implementations of the motion
		// interface throw ArgumentException.
		set => Motion = value is null ? null : value is CMotion motion ? motion : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// List view of ObjectLink typed to the TM10 link interface; it is nullable because the backing
	/// list may be unset.
	/// </summary>
	IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTM10>? IGameControlCardMessageTM10.ObjectLink
	{
		// A null ObjectLink yields null. Otherwise each read builds a new ScopedNodeList from
		// GetObjectLinkInterfaceReferences, with the flag set to true and the property name. Two
		// reads therefore return different wrapper objects over the same links.
		get => ObjectLink is not null ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTM10>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : (IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTM10>?)null;
		// Assigning replaces the whole ObjectLink list with a new one built from value.ToNodes
		// (called with false), and null clears it. Later changes to the caller's list are not
		// applied through this setter.
		set => ObjectLink = value is null ? null : new((value.ToNodes<Engines.Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTM10>(false)));
	}

	/// <summary>
	/// TMPU view of CreateScript, using the same cast-on-read and type-checked write as the TM10
	/// view.
	/// </summary>
	IMwCmdBlockMainTMPU IGameControlCardMessageTMPU.CreateScript
	{
		get => (IMwCmdBlockMainTMPU)CreateScript;
		set => CreateScript = value is null ? null : value is CMwCmdBlockMain cmdBlockMain ? cmdBlockMain : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// TMPU view of Layout over the shared backing property.
	/// </summary>
	IControlLayoutTMPU IGameControlCardMessageTMPU.Layout
	{
		get => (IControlLayoutTMPU)Layout;
		set => Layout = value is null ? null : value is CControlLayout layout ? layout : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlStyleTMPU IGameControlCardMessageTMPU.LegacyStyle
	{
		get => (IControlStyleTMPU)LegacyStyle;
		set => LegacyStyle = value is null ? null : value is CControlStyle style ? style : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IMotionTMPU IGameControlCardMessageTMPU.Motion
	{
		get => (IMotionTMPU)Motion;
		set => Motion = value is null ? null : value is CMotion motion ? motion : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// TMPU ObjectLink view; it follows the TM10 pattern with the TMPU link interface as the
	/// element type.
	/// </summary>
	IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTMPU>? IGameControlCardMessageTMPU.ObjectLink
	{
		get => ObjectLink is not null ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMPU>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : (IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTMPU>?)null;
		set => ObjectLink = value is null ? null : new((value.ToNodes<Engines.Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMPU>(false)));
	}

	/// <summary>
	/// TMSX view of CreateScript; a value written here is what the other script views return.
	/// </summary>
	IMwCmdBlockMainTMSX IGameControlCardMessageTMSX.CreateScript
	{
		get => (IMwCmdBlockMainTMSX)CreateScript;
		set => CreateScript = value is null ? null : value is CMwCmdBlockMain cmdBlockMain ? cmdBlockMain : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// TMSX view of Layout over the same backing property.
	/// </summary>
	IControlLayoutTMSX IGameControlCardMessageTMSX.Layout
	{
		get => (IControlLayoutTMSX)Layout;
		set => Layout = value is null ? null : value is CControlLayout layout ? layout : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlStyleTMSX IGameControlCardMessageTMSX.LegacyStyle
	{
		get => (IControlStyleTMSX)LegacyStyle;
		set => LegacyStyle = value is null ? null : value is CControlStyle style ? style : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IMotionTMSX IGameControlCardMessageTMSX.Motion
	{
		get => (IMotionTMSX)Motion;
		set => Motion = value is null ? null : value is CMotion motion ? motion : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// TMSX ObjectLink view, rebuilt on every read when the list is set.
	/// </summary>
	IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTMSX>? IGameControlCardMessageTMSX.ObjectLink
	{
		get => ObjectLink is not null ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMSX>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : (IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTMSX>?)null;
		set => ObjectLink = value is null ? null : new((value.ToNodes<Engines.Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMSX>(false)));
	}

	/// <summary>
	/// TMNESWC view of CreateScript with the same rule of null, CMwCmdBlockMain or throw.
	/// </summary>
	IMwCmdBlockMainTMNESWC IGameControlCardMessageTMNESWC.CreateScript
	{
		get => (IMwCmdBlockMainTMNESWC)CreateScript;
		set => CreateScript = value is null ? null : value is CMwCmdBlockMain cmdBlockMain ? cmdBlockMain : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlLayoutTMNESWC IGameControlCardMessageTMNESWC.Layout
	{
		get => (IControlLayoutTMNESWC)Layout;
		set => Layout = value is null ? null : value is CControlLayout layout ? layout : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlStyleTMNESWC IGameControlCardMessageTMNESWC.LegacyStyle
	{
		get => (IControlStyleTMNESWC)LegacyStyle;
		set => LegacyStyle = value is null ? null : value is CControlStyle style ? style : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// TMNESWC view of Motion; it accepts only null or CMotion.
	/// </summary>
	IMotionTMNESWC IGameControlCardMessageTMNESWC.Motion
	{
		get => (IMotionTMNESWC)Motion;
		set => Motion = value is null ? null : value is CMotion motion ? motion : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// TMNESWC ObjectLink view; setting it replaces the list shared by the other ObjectLink views.
	/// </summary>
	IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTMNESWC>? IGameControlCardMessageTMNESWC.ObjectLink
	{
		get => ObjectLink is not null ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMNESWC>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : (IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTMNESWC>?)null;
		set => ObjectLink = value is null ? null : new((value.ToNodes<Engines.Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMNESWC>(false)));
	}

	/// <summary>
	/// TMU view of CreateScript over the shared script property.
	/// </summary>
	IMwCmdBlockMainTMU IGameControlCardMessageTMU.CreateScript
	{
		get => (IMwCmdBlockMainTMU)CreateScript;
		set => CreateScript = value is null ? null : value is CMwCmdBlockMain cmdBlockMain ? cmdBlockMain : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// TMU view of Layout.
	/// </summary>
	IControlLayoutTMU IGameControlCardMessageTMU.Layout
	{
		get => (IControlLayoutTMU)Layout;
		set => Layout = value is null ? null : value is CControlLayout layout ? layout : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlStyleTMU IGameControlCardMessageTMU.LegacyStyle
	{
		get => (IControlStyleTMU)LegacyStyle;
		set => LegacyStyle = value is null ? null : value is CControlStyle style ? style : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IMotionTMU IGameControlCardMessageTMU.Motion
	{
		get => (IMotionTMU)Motion;
		set => Motion = value is null ? null : value is CMotion motion ? motion : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// TMU ObjectLink view over the same links as the other games' views.
	/// </summary>
	IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTMU>? IGameControlCardMessageTMU.ObjectLink
	{
		get => ObjectLink is not null ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMU>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : (IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTMU>?)null;
		set => ObjectLink = value is null ? null : new((value.ToNodes<Engines.Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMU>(false)));
	}

	/// <summary>
	/// VSK5 view of CreateScript; a script set here is visible through the TMF view too.
	/// </summary>
	IMwCmdBlockMainVSK5 IGameControlCardMessageVSK5.CreateScript
	{
		get => (IMwCmdBlockMainVSK5)CreateScript;
		set => CreateScript = value is null ? null : value is CMwCmdBlockMain cmdBlockMain ? cmdBlockMain : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlLayoutVSK5 IGameControlCardMessageVSK5.Layout
	{
		get => (IControlLayoutVSK5)Layout;
		set => Layout = value is null ? null : value is CControlLayout layout ? layout : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlStyleVSK5 IGameControlCardMessageVSK5.LegacyStyle
	{
		get => (IControlStyleVSK5)LegacyStyle;
		set => LegacyStyle = value is null ? null : value is CControlStyle style ? style : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IMotionVSK5 IGameControlCardMessageVSK5.Motion
	{
		get => (IMotionVSK5)Motion;
		set => Motion = value is null ? null : value is CMotion motion ? motion : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// VSK5 ObjectLink view, typed to the VSK5 link interface.
	/// </summary>
	IReadOnlyList<Interfaces.Scene.ISceneObjectLinkVSK5>? IGameControlCardMessageVSK5.ObjectLink
	{
		get => ObjectLink is not null ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkVSK5>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : (IReadOnlyList<Interfaces.Scene.ISceneObjectLinkVSK5>?)null;
		set => ObjectLink = value is null ? null : new((value.ToNodes<Engines.Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkVSK5>(false)));
	}

	/// <summary>
	/// TMF view of CreateScript; it is the last game view in this class that maps CreateScript.
	/// </summary>
	IMwCmdBlockMainTMF IGameControlCardMessageTMF.CreateScript
	{
		get => (IMwCmdBlockMainTMF)CreateScript;
		set => CreateScript = value is null ? null : value is CMwCmdBlockMain cmdBlockMain ? cmdBlockMain : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlLayoutTMF IGameControlCardMessageTMF.Layout
	{
		get => (IControlLayoutTMF)Layout;
		set => Layout = value is null ? null : value is CControlLayout layout ? layout : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlStyleTMF IGameControlCardMessageTMF.LegacyStyle
	{
		get => (IControlStyleTMF)LegacyStyle;
		set => LegacyStyle = value is null ? null : value is CControlStyle style ? style : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IMotionTMF IGameControlCardMessageTMF.Motion
	{
		get => (IMotionTMF)Motion;
		set => Motion = value is null ? null : value is CMotion motion ? motion : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// TMF ObjectLink view; reading it twice creates two wrappers, so compare elements rather than
	/// list references.
	/// </summary>
	IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTMF>? IGameControlCardMessageTMF.ObjectLink
	{
		get => ObjectLink is not null ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMF>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : (IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTMF>?)null;
		set => ObjectLink = value is null ? null : new((value.ToNodes<Engines.Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMF>(false)));
	}

	/// <summary>
	/// The MP3 view maps LegacyStyle, Motion and ObjectLink but not CreateScript or Layout, so MP3
	/// callers reach those two only through another view or the class itself.
	/// </summary>
	IControlStyleMP3 IGameControlCardMessageMP3.LegacyStyle
	{
		get => (IControlStyleMP3)LegacyStyle;
		// Same type check as the other LegacyStyle setters: the value must be null or
		// CControlStyle.
		set => LegacyStyle = value is null ? null : value is CControlStyle style ? style : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IMotionMP3 IGameControlCardMessageMP3.Motion
	{
		get => (IMotionMP3)Motion;
		set => Motion = value is null ? null : value is CMotion motion ? motion : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// MP3 ObjectLink view; a list assigned here replaces the links seen by the earlier games'
	/// views.
	/// </summary>
	IReadOnlyList<Interfaces.Scene.ISceneObjectLinkMP3>? IGameControlCardMessageMP3.ObjectLink
	{
		get => ObjectLink is not null ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkMP3>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : (IReadOnlyList<Interfaces.Scene.ISceneObjectLinkMP3>?)null;
		set => ObjectLink = value is null ? null : new((value.ToNodes<Engines.Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkMP3>(false)));
	}

	/// <summary>
	/// The TMT view maps Layout, LegacyStyle, Motion and ObjectLink but not CreateScript.
	/// </summary>
	IControlLayoutTMT IGameControlCardMessageTMT.Layout
	{
		get => (IControlLayoutTMT)Layout;
		set => Layout = value is null ? null : value is CControlLayout layout ? layout : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlStyleTMT IGameControlCardMessageTMT.LegacyStyle
	{
		get => (IControlStyleTMT)LegacyStyle;
		set => LegacyStyle = value is null ? null : value is CControlStyle style ? style : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IMotionTMT IGameControlCardMessageTMT.Motion
	{
		get => (IMotionTMT)Motion;
		set => Motion = value is null ? null : value is CMotion motion ? motion : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// TMT ObjectLink view, following the same null check and rebuild on read.
	/// </summary>
	IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTMT>? IGameControlCardMessageTMT.ObjectLink
	{
		get => ObjectLink is not null ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMT>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : (IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTMT>?)null;
		set => ObjectLink = value is null ? null : new((value.ToNodes<Engines.Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMT>(false)));
	}

	/// <summary>
	/// The MP4 view maps Layout, LegacyStyle, Motion and ObjectLink, the same set as TMT.
	/// </summary>
	IControlLayoutMP4 IGameControlCardMessageMP4.Layout
	{
		get => (IControlLayoutMP4)Layout;
		set => Layout = value is null ? null : value is CControlLayout layout ? layout : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlStyleMP4 IGameControlCardMessageMP4.LegacyStyle
	{
		get => (IControlStyleMP4)LegacyStyle;
		set => LegacyStyle = value is null ? null : value is CControlStyle style ? style : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IMotionMP4 IGameControlCardMessageMP4.Motion
	{
		get => (IMotionMP4)Motion;
		set => Motion = value is null ? null : value is CMotion motion ? motion : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// MP4 ObjectLink view; it is the last ObjectLink mapping in this class.
	/// </summary>
	IReadOnlyList<Interfaces.Scene.ISceneObjectLinkMP4>? IGameControlCardMessageMP4.ObjectLink
	{
		get => ObjectLink is not null ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkMP4>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : (IReadOnlyList<Interfaces.Scene.ISceneObjectLinkMP4>?)null;
		set => ObjectLink = value is null ? null : new((value.ToNodes<Engines.Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkMP4>(false)));
	}

	/// <summary>
	/// The TM2020 view maps only Layout, LegacyStyle and Motion, with no script or link property.
	/// </summary>
	IControlLayoutTM2020 IGameControlCardMessageTM2020.Layout
	{
		get => (IControlLayoutTM2020)Layout;
		// Same Layout rule as every other view: null or CControlLayout is stored, and anything
		// else throws ArgumentException.
		set => Layout = value is null ? null : value is CControlLayout layout ? layout : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlStyleTM2020 IGameControlCardMessageTM2020.LegacyStyle
	{
		get => (IControlStyleTM2020)LegacyStyle;
		set => LegacyStyle = value is null ? null : value is CControlStyle style ? style : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// TM2020 view of Motion; a CMotion set through any earlier view is returned here, cast to
	/// IMotionTM2020.
	/// </summary>
	IMotionTM2020 IGameControlCardMessageTM2020.Motion
	{
		get => (IMotionTM2020)Motion;
		// Only null or CMotion is stored; other IMotionTM2020 implementations throw
		// ArgumentException and leave Motion unchanged.
		set => Motion = value is null ? null : value is CMotion motion ? motion : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	#endregion
}
