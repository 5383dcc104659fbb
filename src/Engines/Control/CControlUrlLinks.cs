/*
 * Defines a node class identified by a fixed class id, and maps its Layout, LegacyStyle, Motion
 * and ObjectLink properties onto one explicit interface view per game target. Each view's getters
 * return the class's own properties, so every view reads and writes the same underlying state.
 * Each view's setters accept interface-typed values but store only concrete GBX.NET nodes, turning
 * foreign implementations into an ArgumentException. ObjectLink is exposed as a freshly built
 * read-only scoped list on each read, and replaced wholesale on each write. The views differ: MP3
 * exposes no Layout, and TM2020 exposes no ObjectLink.
 */
#pragma warning disable CS1591

using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Plug;
using GBX.NET.Engines.Scene;
using GBX.NET.Engines.Motion;
using GBX.NET.Serialization;
using GBX.NET.Interfaces;
using GBX.NET.Interfaces.Control;
using InterfMotion = GBX.NET.Interfaces.Motion;
using InterfControl = GBX.NET.Interfaces.Control;
using InterfScene = GBX.NET.Interfaces.Scene;

namespace GBX.NET.Engines.Control;

public partial class CControlUrlLinks : CControlBase, IClass, IControlUrlLinksVSK5, IControlUrlLinksTMF, IControlUrlLinksMP3, IControlUrlLinksTMT, IControlUrlLinksMP4, IControlUrlLinksTM2020, IControlUrlLinksTM10, IControlUrlLinksTMPU, IControlUrlLinksTMSX, IControlUrlLinksTMNESWC, IControlUrlLinksTMU
{
	/// <summary>
	/// Hides the inherited static Id with this class's own id value; it is static, so it only takes
	/// effect through GetId below.
	/// </summary>
	new public static uint Id => 0x07019000;

	/// <summary>
	/// Overriding GetId makes a call through a base-typed reference report this class's Id instead
	/// of whatever the base class returns.
	/// </summary>
	internal override uint GetId() => Id;

	/// <summary>
	/// Adds nothing of its own to the clone and only forwards to the base implementation, so
	/// cloning copies exactly what the base chain copies.
	/// </summary>
	internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
	{
		// Dropping this call would skip all copying done by the base classes, and the clone would
		// keep its freshly constructed values for those fields.
		base.DeepCloneFields(clone, context);
	}

	#region Constructors

	/// <summary>
	/// Parameterless constructor that only chains to the base constructor, so a new instance starts
	/// with whatever defaults the base and the property initializers give it.
	/// </summary>
	public CControlUrlLinks() : base() { }

	#endregion

	/// <summary>
	/// Setter pattern repeated across every view: null clears the property, a CControlLayout is
	/// stored as is, and any other implementation of the interface throws ArgumentException naming
	/// "value". For example, assigning a hand-written IControlLayoutTM10 that is not a
	/// CControlLayout fails instead of being wrapped. The getter needs no cast because the stored
	/// CControlLayout already satisfies the interface type.
	/// </summary>
	InterfControl.IControlLayoutTM10? InterfControl.IControlUrlLinksTM10.Layout { get => Layout; set => Layout = value is null ? null : (value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
	/// <summary>
	/// Same null-or-concrete rule, here requiring a CControlStyle; the getter hands back the stored
	/// style unchanged.
	/// </summary>
	InterfControl.IControlStyleTM10? InterfControl.IControlUrlLinksTM10.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : (value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
	/// <summary>
	/// Only a CMotion can be stored through this view; null clears Motion, shared with every other
	/// view.
	/// </summary>
	InterfMotion.IMotionTM10? InterfControl.IControlUrlLinksTM10.Motion { get => Motion; set => Motion = value is null ? null : (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
	/// <summary>
	/// Reading builds a new ScopedNodeList around GetObjectLinkInterfaceReferences on every call,
	/// so two reads return different wrapper objects over the same data, and a null ObjectLink
	/// reads as null. Writing converts the incoming interface items to CSceneObjectLink nodes
	/// through NodeInterfaceReferences.ToNodes and stores a new NodeRefList, replacing the previous
	/// list rather than editing it. Assigning null clears ObjectLink for all views.
	/// </summary>
	IReadOnlyList<InterfScene.ISceneObjectLinkTM10>? InterfControl.IControlUrlLinksTM10.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, InterfScene.ISceneObjectLinkTM10>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)); set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, InterfScene.ISceneObjectLinkTM10>(value, false)); }

	/// <summary>
	/// TMPU view: same four members and the same conversion rules as the TM10 view, typed with the
	/// TMPU interfaces.
	/// </summary>
	InterfControl.IControlLayoutTMPU? InterfControl.IControlUrlLinksTMPU.Layout { get => Layout; set => Layout = value is null ? null : (value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
	InterfControl.IControlStyleTMPU? InterfControl.IControlUrlLinksTMPU.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : (value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
	InterfMotion.IMotionTMPU? InterfControl.IControlUrlLinksTMPU.Motion { get => Motion; set => Motion = value is null ? null : (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
	/// <summary>
	/// A list assigned here becomes visible through every other view's ObjectLink, since all of
	/// them wrap the same property.
	/// </summary>
	IReadOnlyList<InterfScene.ISceneObjectLinkTMPU>? InterfControl.IControlUrlLinksTMPU.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, InterfScene.ISceneObjectLinkTMPU>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)); set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, InterfScene.ISceneObjectLinkTMPU>(value, false)); }

	/// <summary>
	/// TMSX view, mirroring the others; only the interface types in the signatures change.
	/// </summary>
	InterfControl.IControlLayoutTMSX? InterfControl.IControlUrlLinksTMSX.Layout { get => Layout; set => Layout = value is null ? null : (value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
	InterfControl.IControlStyleTMSX? InterfControl.IControlUrlLinksTMSX.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : (value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
	InterfMotion.IMotionTMSX? InterfControl.IControlUrlLinksTMSX.Motion { get => Motion; set => Motion = value is null ? null : (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
	IReadOnlyList<InterfScene.ISceneObjectLinkTMSX>? InterfControl.IControlUrlLinksTMSX.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, InterfScene.ISceneObjectLinkTMSX>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)); set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, InterfScene.ISceneObjectLinkTMSX>(value, false)); }

	/// <summary>
	/// TMNESWC view, again backed by the same Layout, LegacyStyle, Motion and ObjectLink
	/// properties.
	/// </summary>
	InterfControl.IControlLayoutTMNESWC? InterfControl.IControlUrlLinksTMNESWC.Layout { get => Layout; set => Layout = value is null ? null : (value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
	InterfControl.IControlStyleTMNESWC? InterfControl.IControlUrlLinksTMNESWC.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : (value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
	InterfMotion.IMotionTMNESWC? InterfControl.IControlUrlLinksTMNESWC.Motion { get => Motion; set => Motion = value is null ? null : (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
	IReadOnlyList<InterfScene.ISceneObjectLinkTMNESWC>? InterfControl.IControlUrlLinksTMNESWC.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, InterfScene.ISceneObjectLinkTMNESWC>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)); set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, InterfScene.ISceneObjectLinkTMNESWC>(value, false)); }

	/// <summary>
	/// TMU view with the same four members and the same rejection of non-node values.
	/// </summary>
	InterfControl.IControlLayoutTMU? InterfControl.IControlUrlLinksTMU.Layout { get => Layout; set => Layout = value is null ? null : (value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
	InterfControl.IControlStyleTMU? InterfControl.IControlUrlLinksTMU.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : (value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
	InterfMotion.IMotionTMU? InterfControl.IControlUrlLinksTMU.Motion { get => Motion; set => Motion = value is null ? null : (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
	IReadOnlyList<InterfScene.ISceneObjectLinkTMU>? InterfControl.IControlUrlLinksTMU.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, InterfScene.ISceneObjectLinkTMU>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)); set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, InterfScene.ISceneObjectLinkTMU>(value, false)); }

	/// <summary>
	/// VSK5 view, following the identical getter and setter pattern.
	/// </summary>
	InterfControl.IControlLayoutVSK5? InterfControl.IControlUrlLinksVSK5.Layout { get => Layout; set => Layout = value is null ? null : (value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
	InterfControl.IControlStyleVSK5? InterfControl.IControlUrlLinksVSK5.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : (value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
	InterfMotion.IMotionVSK5? InterfControl.IControlUrlLinksVSK5.Motion { get => Motion; set => Motion = value is null ? null : (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
	IReadOnlyList<InterfScene.ISceneObjectLinkVSK5>? InterfControl.IControlUrlLinksVSK5.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, InterfScene.ISceneObjectLinkVSK5>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)); set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, InterfScene.ISceneObjectLinkVSK5>(value, false)); }

	/// <summary>
	/// TMF view; setting Layout here changes what the VSK5, TMU and the other views read back.
	/// </summary>
	InterfControl.IControlLayoutTMF? InterfControl.IControlUrlLinksTMF.Layout { get => Layout; set => Layout = value is null ? null : (value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
	InterfControl.IControlStyleTMF? InterfControl.IControlUrlLinksTMF.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : (value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
	InterfMotion.IMotionTMF? InterfControl.IControlUrlLinksTMF.Motion { get => Motion; set => Motion = value is null ? null : (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
	IReadOnlyList<InterfScene.ISceneObjectLinkTMF>? InterfControl.IControlUrlLinksTMF.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, InterfScene.ISceneObjectLinkTMF>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)); set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, InterfScene.ISceneObjectLinkTMF>(value, false)); }

	/// <summary>
	/// MP3 view has no Layout member, so only LegacyStyle, Motion and ObjectLink are reachable
	/// through it.
	/// </summary>
	InterfControl.IControlStyleMP3? InterfControl.IControlUrlLinksMP3.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : (value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
	InterfMotion.IMotionMP3? InterfControl.IControlUrlLinksMP3.Motion { get => Motion; set => Motion = value is null ? null : (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
	/// <summary>
	/// Same list conversion as the other views; each read again allocates a new scoped wrapper.
	/// </summary>
	IReadOnlyList<InterfScene.ISceneObjectLinkMP3>? InterfControl.IControlUrlLinksMP3.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, InterfScene.ISceneObjectLinkMP3>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)); set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, InterfScene.ISceneObjectLinkMP3>(value, false)); }

	/// <summary>
	/// TMT view with all four members, converted the same way.
	/// </summary>
	InterfControl.IControlLayoutTMT? InterfControl.IControlUrlLinksTMT.Layout { get => Layout; set => Layout = value is null ? null : (value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
	InterfControl.IControlStyleTMT? InterfControl.IControlUrlLinksTMT.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : (value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
	InterfMotion.IMotionTMT? InterfControl.IControlUrlLinksTMT.Motion { get => Motion; set => Motion = value is null ? null : (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
	IReadOnlyList<InterfScene.ISceneObjectLinkTMT>? InterfControl.IControlUrlLinksTMT.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, InterfScene.ISceneObjectLinkTMT>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)); set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, InterfScene.ISceneObjectLinkTMT>(value, false)); }

	/// <summary>
	/// MP4 view with all four members, converted the same way.
	/// </summary>
	InterfControl.IControlLayoutMP4? InterfControl.IControlUrlLinksMP4.Layout { get => Layout; set => Layout = value is null ? null : (value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
	InterfControl.IControlStyleMP4? InterfControl.IControlUrlLinksMP4.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : (value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
	InterfMotion.IMotionMP4? InterfControl.IControlUrlLinksMP4.Motion { get => Motion; set => Motion = value is null ? null : (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
	IReadOnlyList<InterfScene.ISceneObjectLinkMP4>? InterfControl.IControlUrlLinksMP4.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, InterfScene.ISceneObjectLinkMP4>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)); set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, InterfScene.ISceneObjectLinkMP4>(value, false)); }

	/// <summary>
	/// TM2020 view exposes Layout, LegacyStyle and Motion but no ObjectLink, so object links cannot
	/// be read or set through this interface.
	/// </summary>
	InterfControl.IControlLayoutTM2020? InterfControl.IControlUrlLinksTM2020.Layout { get => Layout; set => Layout = value is null ? null : (value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
	InterfControl.IControlStyleTM2020? InterfControl.IControlUrlLinksTM2020.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : (value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
	/// <summary>
	/// Like the other Motion setters, a non-CMotion value throws before any assignment, so a failed
	/// set leaves the stored Motion unchanged.
	/// </summary>
	InterfMotion.IMotionTM2020? InterfControl.IControlUrlLinksTM2020.Motion { get => Motion; set => Motion = value is null ? null : (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
}
