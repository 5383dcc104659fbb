/*
 * Exposes one match-settings card node through a set of per-game interfaces, all of which read and
 * write the same inherited CreateScript, Layout, LegacyStyle, Motion and ObjectLink state. Each
 * explicit interface getter hands back the stored node or list unchanged. Each setter casts the
 * incoming interface value down to the concrete node type, keeps null as null, and throws
 * ArgumentException for any other implementation. ObjectLink is exposed through a new
 * ScopedNodeList wrapper on every read, and a written list is converted back into nodes before it
 * is stored. GetId and DeepCloneFields defer to the inherited machinery.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;
using GBX.NET.Interfaces.TrackMania;
using GBX.NET.Serialization;

namespace GBX.NET.Engines.TrackMania;

/// <summary>
/// CTrackManiaControlMatchSettingsCard (Id 0x240C4000)
/// </summary>
public class CTrackManiaControlMatchSettingsCard : CTrackManiaControlCard, IClass,
	ITrackManiaControlMatchSettingsCardTM10,
	ITrackManiaControlMatchSettingsCardTMPU,
	ITrackManiaControlMatchSettingsCardTMSX,
	ITrackManiaControlMatchSettingsCardTMNESWC,
	ITrackManiaControlMatchSettingsCardTMU,
	ITrackManiaControlMatchSettingsCardVSK5,
	ITrackManiaControlMatchSettingsCardTMF,
	ITrackManiaControlMatchSettingsCardMP3,
	ITrackManiaControlMatchSettingsCardTMT,
	ITrackManiaControlMatchSettingsCardMP4,
	ITrackManiaControlMatchSettingsCardTM2020
{
	#region Properties

	/// <summary>
	/// Class identifier returned by GetId below; "new" hides the base class's static Id, so code
	/// that goes through the base type sees the base value unless it calls the virtual GetId.
	/// </summary>
	public static new uint Id => 0x240C4000;

	#endregion

	#region Constructors

	/// <summary>
	/// Leaves every property at its default, so all inherited references start unset until assigned
	/// here or by the inherited reading logic.
	/// </summary>
	public CTrackManiaControlMatchSettingsCard()
	{
	}

	#endregion

	#region Interface properties

	/// <summary>
	/// The getter needs no conversion because the stored CMwCmdBlockMain is returned as the
	/// interface. The setter checks three cases: null clears the field, a CMwCmdBlockMain instance
	/// is stored as-is, and any other IMwCmdBlockMainTM10 makes `as` yield null, so `??` throws.
	/// </summary>
	IMwCmdBlockMainTM10 ITrackManiaControlMatchSettingsCardTM10.CreateScript { get => CreateScript; set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// Same three-way setter rule as CreateScript: a foreign IControlLayoutTM10 that is not a
	/// CControlLayout is rejected with an ArgumentException rather than silently dropped.
	/// </summary>
	IControlLayoutTM10 ITrackManiaControlMatchSettingsCardTM10.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	IControlStyleTM10 ITrackManiaControlMatchSettingsCardTM10.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// Writing through this interface replaces the single shared Motion, so the value is also what
	/// every other game interface on this object reads back.
	/// </summary>
	IMotionTM10 ITrackManiaControlMatchSettingsCardTM10.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// Inherited ObjectLink list viewed as TM10 object-link interfaces; a null list stays null in
	/// both directions.
	/// </summary>
	IReadOnlyList<ISceneObjectLinkTM10>? ITrackManiaControlMatchSettingsCardTM10.ObjectLink
	{
		// Each read builds a fresh ScopedNodeList over GetObjectLinkInterfaceReferences, passing
		// true and the property name. Two reads therefore give two wrapper objects, and the
		// wrapper is not a copy taken at the time of the read.
		get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		// Converts the incoming interfaces to CSceneObjectLink nodes with the flag false, then
		// builds a new list of ObjectLink's own type from them. The stored list is replaced, not
		// edited in place, so wrappers taken earlier are not handed the caller's collection.
		set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>(value, false));
	}

	/// <summary>
	/// TMPU mapping: identical routing and exceptions to the TM10 block, only the interface types
	/// differ, so a change to the setter rule has to be made in every block.
	/// </summary>
	IMwCmdBlockMainTMPU ITrackManiaControlMatchSettingsCardTMPU.CreateScript { get => CreateScript; set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	IControlLayoutTMPU ITrackManiaControlMatchSettingsCardTMPU.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	IControlStyleTMPU ITrackManiaControlMatchSettingsCardTMPU.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	IMotionTMPU ITrackManiaControlMatchSettingsCardTMPU.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// Same null handling and wrapper-per-read behaviour as the TM10 ObjectLink, typed for TMPU
	/// object links.
	/// </summary>
	IReadOnlyList<ISceneObjectLinkTMPU>? ITrackManiaControlMatchSettingsCardTMPU.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>(value, false));
	}

	/// <summary>
	/// TMSX mapping onto the same fields; a value set here is visible through the TM10 and TMPU
	/// views as well.
	/// </summary>
	IMwCmdBlockMainTMSX ITrackManiaControlMatchSettingsCardTMSX.CreateScript { get => CreateScript; set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	IControlLayoutTMSX ITrackManiaControlMatchSettingsCardTMSX.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	IControlStyleTMSX ITrackManiaControlMatchSettingsCardTMSX.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	IMotionTMSX ITrackManiaControlMatchSettingsCardTMSX.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// TMSX object-link view over the same inherited list.
	/// </summary>
	IReadOnlyList<ISceneObjectLinkTMSX>? ITrackManiaControlMatchSettingsCardTMSX.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>(value, false));
	}

	/// <summary>
	/// TMNESWC mapping, again sharing the single set of backing properties.
	/// </summary>
	IMwCmdBlockMainTMNESWC ITrackManiaControlMatchSettingsCardTMNESWC.CreateScript { get => CreateScript; set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	IControlLayoutTMNESWC ITrackManiaControlMatchSettingsCardTMNESWC.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	IControlStyleTMNESWC ITrackManiaControlMatchSettingsCardTMNESWC.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	IMotionTMNESWC ITrackManiaControlMatchSettingsCardTMNESWC.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// TMNESWC object-link view; setting it replaces the list seen by every other interface.
	/// </summary>
	IReadOnlyList<ISceneObjectLinkTMNESWC>? ITrackManiaControlMatchSettingsCardTMNESWC.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>(value, false));
	}

	/// <summary>
	/// TMU mapping with the same cast-or-throw setter.
	/// </summary>
	IMwCmdBlockMainTMU ITrackManiaControlMatchSettingsCardTMU.CreateScript { get => CreateScript; set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	IControlLayoutTMU ITrackManiaControlMatchSettingsCardTMU.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	IControlStyleTMU ITrackManiaControlMatchSettingsCardTMU.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	IMotionTMU ITrackManiaControlMatchSettingsCardTMU.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// TMU object-link view built the same way as the others.
	/// </summary>
	IReadOnlyList<ISceneObjectLinkTMU>? ITrackManiaControlMatchSettingsCardTMU.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>(value, false));
	}

	/// <summary>
	/// VSK5 mapping onto the same fields.
	/// </summary>
	IMwCmdBlockMainVSK5 ITrackManiaControlMatchSettingsCardVSK5.CreateScript { get => CreateScript; set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	IControlLayoutVSK5 ITrackManiaControlMatchSettingsCardVSK5.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	IControlStyleVSK5 ITrackManiaControlMatchSettingsCardVSK5.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	IMotionVSK5 ITrackManiaControlMatchSettingsCardVSK5.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// VSK5 object-link view.
	/// </summary>
	IReadOnlyList<ISceneObjectLinkVSK5>? ITrackManiaControlMatchSettingsCardVSK5.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>(value, false));
	}

	/// <summary>
	/// TMF mapping, the last block in this class that covers CreateScript, Layout, LegacyStyle,
	/// Motion and ObjectLink together.
	/// </summary>
	IMwCmdBlockMainTMF ITrackManiaControlMatchSettingsCardTMF.CreateScript { get => CreateScript; set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	IControlLayoutTMF ITrackManiaControlMatchSettingsCardTMF.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	IControlStyleTMF ITrackManiaControlMatchSettingsCardTMF.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	IMotionTMF ITrackManiaControlMatchSettingsCardTMF.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// TMF object-link view.
	/// </summary>
	IReadOnlyList<ISceneObjectLinkTMF>? ITrackManiaControlMatchSettingsCardTMF.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(value, false));
	}

	/// <summary>
	/// This class's MP3 mapping covers LegacyStyle, Motion and ObjectLink; it does not map
	/// CreateScript or Layout.
	/// </summary>
	IControlStyleMP3 ITrackManiaControlMatchSettingsCardMP3.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	IMotionMP3 ITrackManiaControlMatchSettingsCardMP3.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// MP3 object-link view over the same inherited list.
	/// </summary>
	IReadOnlyList<ISceneObjectLinkMP3>? ITrackManiaControlMatchSettingsCardMP3.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(value, false));
	}

	/// <summary>
	/// From the TMT mapping onward, this class maps Layout but not CreateScript; the setters still
	/// reject non-CControlLayout values.
	/// </summary>
	IControlLayoutTMT ITrackManiaControlMatchSettingsCardTMT.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	IControlStyleTMT ITrackManiaControlMatchSettingsCardTMT.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	IMotionTMT ITrackManiaControlMatchSettingsCardTMT.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// TMT object-link view.
	/// </summary>
	IReadOnlyList<ISceneObjectLinkTMT>? ITrackManiaControlMatchSettingsCardTMT.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(value, false));
	}

	/// <summary>
	/// MP4 mapping of Layout, LegacyStyle and Motion.
	/// </summary>
	IControlLayoutMP4 ITrackManiaControlMatchSettingsCardMP4.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	IControlStyleMP4 ITrackManiaControlMatchSettingsCardMP4.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	IMotionMP4 ITrackManiaControlMatchSettingsCardMP4.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// MP4 object-link view, the last ObjectLink mapping in this class.
	/// </summary>
	IReadOnlyList<ISceneObjectLinkMP4>? ITrackManiaControlMatchSettingsCardMP4.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(value, false));
	}

	/// <summary>
	/// TM2020 mapping covers Layout, LegacyStyle and Motion here; ObjectLink is not mapped for this
	/// interface in this class.
	/// </summary>
	IControlLayoutTM2020 ITrackManiaControlMatchSettingsCardTM2020.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	IControlStyleTM2020 ITrackManiaControlMatchSettingsCardTM2020.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	IMotionTM2020 ITrackManiaControlMatchSettingsCardTM2020.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	#endregion

	#region Methods

	/// <summary>
	/// Virtual counterpart of the static Id, so code holding the base type still gets this class's
	/// identifier.
	/// </summary>
	internal override uint GetId() => Id;

	/// <summary>
	/// Declares no fields of its own, so all deep-copy work is delegated to the base class.
	/// </summary>
	internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
	{
		// Any field later added to this class would need its own copy step placed after this call,
		// so that the base fields are already filled in on the clone.
		base.DeepCloneFields(clone, context);
	}

	#endregion
}
