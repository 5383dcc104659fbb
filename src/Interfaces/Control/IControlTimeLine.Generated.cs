/*
 * Exposes a CControlTimeLine node through nine interfaces, one per name suffix, whose default
 * members forward to the node's Layout, LegacyStyle, Motion and ObjectLink properties. Every
 * member casts this to CControlTimeLine, so these interfaces only work on objects of that class;
 * any other implementer fails with InvalidCastException on first access. Getters return the node's
 * values typed as the matching interface. Setters turn an interface value back into the concrete
 * GBX.NET node class before storing it. All state lives in the node, so a value written through
 * one interface is read back through every other.
 */
namespace GBX.NET.Interfaces.Control;

/// <summary>
/// All four members are default implementations, so CControlTimeLine needs no code of its own to
/// satisfy this interface.
/// </summary>
public interface IControlTimeLineTM10
{
    /// <summary>
    /// The getter is an explicit cast: a null Layout stays null, but a non-null layout that does
    /// not implement IControlLayoutTM10 throws InvalidCastException. In the setter, ?? binds
    /// tighter than ?:, so it reads value is null ? null : (value as CControlLayout ?? throw). Null
    /// therefore clears the layout, and only an implementation that is not a CControlLayout raises
    /// ArgumentException.
    /// </summary>
    IControlLayoutTM10? Layout { get => (IControlLayoutTM10?)((GBX.NET.Engines.Control.CControlTimeLine)this).Layout; set => ((GBX.NET.Engines.Control.CControlTimeLine)this).Layout = value is null ? null : value as GBX.NET.Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// Worked case: assigning a hand-written class that implements IControlStyleTM10 without
    /// deriving from CControlStyle makes as yield null. The ?? then falls through to the throw
    /// before the assignment runs, so the node's LegacyStyle is left unchanged.
    /// </summary>
    IControlStyleTM10? LegacyStyle { get => (IControlStyleTM10?)((GBX.NET.Engines.Control.CControlTimeLine)this).LegacyStyle; set => ((GBX.NET.Engines.Control.CControlTimeLine)this).LegacyStyle = value is null ? null : value as GBX.NET.Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// Motion follows the same pattern with CMotion as the required concrete type. Passing null
    /// stores null rather than throwing, which detaches the motion from the node.
    /// </summary>
    GBX.NET.Interfaces.Motion.IMotionTM10? Motion { get => (GBX.NET.Interfaces.Motion.IMotionTM10?)((GBX.NET.Engines.Control.CControlTimeLine)this).Motion; set => ((GBX.NET.Engines.Control.CControlTimeLine)this).Motion = value is null ? null : value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// If the node's list is null the getter returns null. Otherwise it builds a new ScopedNodeList
    /// on each read from the GetObjectLinkInterfaceReferences method group, with original: true and
    /// the property name, so two reads give distinct wrapper objects. The setter never edits the
    /// existing list: it converts the items with ToNodes using original: false and stores a fresh
    /// NodeRefList, while null clears the list.
    /// </summary>
    IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTM10>? ObjectLink { get => ((GBX.NET.Engines.Control.CControlTimeLine)this).ObjectLink is not null ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTM10>(((GBX.NET.Engines.Control.CControlTimeLine)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)) : null; set => ((GBX.NET.Engines.Control.CControlTimeLine)this).ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(value.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTM10>(original: false)); }
}

/// <summary>
/// Same four members as the TM10 interface, each typed to its TMPU counterpart. Only the interface
/// types targeted by the getter casts differ; the concrete classes checked in the setters are
/// identical.
/// </summary>
public interface IControlTimeLineTMPU
{
    /// <summary>
    /// Using this property on an object that is not a CControlTimeLine fails at the cast of this,
    /// before the node's Layout is read or written.
    /// </summary>
    IControlLayoutTMPU? Layout { get => (IControlLayoutTMPU?)((GBX.NET.Engines.Control.CControlTimeLine)this).Layout; set => ((GBX.NET.Engines.Control.CControlTimeLine)this).Layout = value is null ? null : value as GBX.NET.Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IControlStyleTMPU? LegacyStyle { get => (IControlStyleTMPU?)((GBX.NET.Engines.Control.CControlTimeLine)this).LegacyStyle; set => ((GBX.NET.Engines.Control.CControlTimeLine)this).LegacyStyle = value is null ? null : value as GBX.NET.Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    GBX.NET.Interfaces.Motion.IMotionTMPU? Motion { get => (GBX.NET.Interfaces.Motion.IMotionTMPU?)((GBX.NET.Engines.Control.CControlTimeLine)this).Motion; set => ((GBX.NET.Engines.Control.CControlTimeLine)this).Motion = value is null ? null : value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// An empty list is not treated as null: it still goes through ToNodes and is stored as a new
    /// NodeRefList. The getter then returns a wrapper, not null.
    /// </summary>
    IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMPU>? ObjectLink { get => ((GBX.NET.Engines.Control.CControlTimeLine)this).ObjectLink is not null ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMPU>(((GBX.NET.Engines.Control.CControlTimeLine)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)) : null; set => ((GBX.NET.Engines.Control.CControlTimeLine)this).ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(value.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMPU>(original: false)); }
}

/// <summary>
/// Because storage is shared, a layout assigned through the TMPU interface is read back here as
/// IControlLayoutTMSX. That read succeeds only if the stored CControlLayout also implements the
/// TMSX interface.
/// </summary>
public interface IControlTimeLineTMSX
{
    IControlLayoutTMSX? Layout { get => (IControlLayoutTMSX?)((GBX.NET.Engines.Control.CControlTimeLine)this).Layout; set => ((GBX.NET.Engines.Control.CControlTimeLine)this).Layout = value is null ? null : value as GBX.NET.Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IControlStyleTMSX? LegacyStyle { get => (IControlStyleTMSX?)((GBX.NET.Engines.Control.CControlTimeLine)this).LegacyStyle; set => ((GBX.NET.Engines.Control.CControlTimeLine)this).LegacyStyle = value is null ? null : value as GBX.NET.Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    GBX.NET.Interfaces.Motion.IMotionTMSX? Motion { get => (GBX.NET.Interfaces.Motion.IMotionTMSX?)((GBX.NET.Engines.Control.CControlTimeLine)this).Motion; set => ((GBX.NET.Engines.Control.CControlTimeLine)this).Motion = value is null ? null : value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// The ScopedNodeList is given the pair CSceneObjectLink and ISceneObjectLinkTMSX, so its items
    /// come out typed as the TMSX link interface. The setter's ToNodes call uses the same pair to
    /// produce CSceneObjectLink nodes for the NodeRefList.
    /// </summary>
    IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMSX>? ObjectLink { get => ((GBX.NET.Engines.Control.CControlTimeLine)this).ObjectLink is not null ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMSX>(((GBX.NET.Engines.Control.CControlTimeLine)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)) : null; set => ((GBX.NET.Engines.Control.CControlTimeLine)this).ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(value.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMSX>(original: false)); }
}

/// <summary>
/// Forwarding is the same as in the interfaces above; the members differ only in being typed to the
/// TMNESWC interfaces.
/// </summary>
public interface IControlTimeLineTMNESWC
{
    /// <summary>
    /// The ArgumentException comes from the throw expression, not from the node's own setter. Its
    /// message and parameter name are the same for every setter in this file.
    /// </summary>
    IControlLayoutTMNESWC? Layout { get => (IControlLayoutTMNESWC?)((GBX.NET.Engines.Control.CControlTimeLine)this).Layout; set => ((GBX.NET.Engines.Control.CControlTimeLine)this).Layout = value is null ? null : value as GBX.NET.Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IControlStyleTMNESWC? LegacyStyle { get => (IControlStyleTMNESWC?)((GBX.NET.Engines.Control.CControlTimeLine)this).LegacyStyle; set => ((GBX.NET.Engines.Control.CControlTimeLine)this).LegacyStyle = value is null ? null : value as GBX.NET.Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    GBX.NET.Interfaces.Motion.IMotionTMNESWC? Motion { get => (GBX.NET.Interfaces.Motion.IMotionTMNESWC?)((GBX.NET.Engines.Control.CControlTimeLine)this).Motion; set => ((GBX.NET.Engines.Control.CControlTimeLine)this).Motion = value is null ? null : value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// The getter checks the node's ObjectLink for null before building the wrapper, so a node with
    /// no list yields null here instead of an empty list.
    /// </summary>
    IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMNESWC>? ObjectLink { get => ((GBX.NET.Engines.Control.CControlTimeLine)this).ObjectLink is not null ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMNESWC>(((GBX.NET.Engines.Control.CControlTimeLine)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)) : null; set => ((GBX.NET.Engines.Control.CControlTimeLine)this).ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(value.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMNESWC>(original: false)); }
}

/// <summary>
/// Same forwarding, typed to the TMU interfaces.
/// </summary>
public interface IControlTimeLineTMU
{
    /// <summary>
    /// Null is accepted and stored as-is, so assigning null through this interface clears the
    /// node's Layout for all the other interfaces too.
    /// </summary>
    IControlLayoutTMU? Layout { get => (IControlLayoutTMU?)((GBX.NET.Engines.Control.CControlTimeLine)this).Layout; set => ((GBX.NET.Engines.Control.CControlTimeLine)this).Layout = value is null ? null : value as GBX.NET.Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IControlStyleTMU? LegacyStyle { get => (IControlStyleTMU?)((GBX.NET.Engines.Control.CControlTimeLine)this).LegacyStyle; set => ((GBX.NET.Engines.Control.CControlTimeLine)this).LegacyStyle = value is null ? null : value as GBX.NET.Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    GBX.NET.Interfaces.Motion.IMotionTMU? Motion { get => (GBX.NET.Interfaces.Motion.IMotionTMU?)((GBX.NET.Engines.Control.CControlTimeLine)this).Motion; set => ((GBX.NET.Engines.Control.CControlTimeLine)this).Motion = value is null ? null : value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// A list read from one node and assigned to another goes through ToNodes and lands in a new
    /// NodeRefList on the target; the two nodes do not share one list object.
    /// </summary>
    IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMU>? ObjectLink { get => ((GBX.NET.Engines.Control.CControlTimeLine)this).ObjectLink is not null ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMU>(((GBX.NET.Engines.Control.CControlTimeLine)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)) : null; set => ((GBX.NET.Engines.Control.CControlTimeLine)this).ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(value.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMU>(original: false)); }
}

/// <summary>
/// Same forwarding, typed to the VSK5 interfaces.
/// </summary>
public interface IControlTimeLineVSK5
{
    /// <summary>
    /// The stored object keeps its concrete identity: the setter stores the very CControlLayout
    /// instance passed in, not a copy made by this interface.
    /// </summary>
    IControlLayoutVSK5? Layout { get => (IControlLayoutVSK5?)((GBX.NET.Engines.Control.CControlTimeLine)this).Layout; set => ((GBX.NET.Engines.Control.CControlTimeLine)this).Layout = value is null ? null : value as GBX.NET.Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IControlStyleVSK5? LegacyStyle { get => (IControlStyleVSK5?)((GBX.NET.Engines.Control.CControlTimeLine)this).LegacyStyle; set => ((GBX.NET.Engines.Control.CControlTimeLine)this).LegacyStyle = value is null ? null : value as GBX.NET.Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    GBX.NET.Interfaces.Motion.IMotionVSK5? Motion { get => (GBX.NET.Interfaces.Motion.IMotionVSK5?)((GBX.NET.Engines.Control.CControlTimeLine)this).Motion; set => ((GBX.NET.Engines.Control.CControlTimeLine)this).Motion = value is null ? null : value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// Mutating a list obtained from this getter does not replace the node's list; only assignment
    /// through the setter swaps in a new NodeRefList.
    /// </summary>
    IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkVSK5>? ObjectLink { get => ((GBX.NET.Engines.Control.CControlTimeLine)this).ObjectLink is not null ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkVSK5>(((GBX.NET.Engines.Control.CControlTimeLine)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)) : null; set => ((GBX.NET.Engines.Control.CControlTimeLine)this).ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(value.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkVSK5>(original: false)); }
}

/// <summary>
/// Same forwarding, typed to the TMF interfaces.
/// </summary>
public interface IControlTimeLineTMF
{
    /// <summary>
    /// The cast in the getter is checked at run time, so a mismatch between the stored layout and
    /// IControlLayoutTMF shows up only when this property is read.
    /// </summary>
    IControlLayoutTMF? Layout { get => (IControlLayoutTMF?)((GBX.NET.Engines.Control.CControlTimeLine)this).Layout; set => ((GBX.NET.Engines.Control.CControlTimeLine)this).Layout = value is null ? null : value as GBX.NET.Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IControlStyleTMF? LegacyStyle { get => (IControlStyleTMF?)((GBX.NET.Engines.Control.CControlTimeLine)this).LegacyStyle; set => ((GBX.NET.Engines.Control.CControlTimeLine)this).LegacyStyle = value is null ? null : value as GBX.NET.Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    GBX.NET.Interfaces.Motion.IMotionTMF? Motion { get => (GBX.NET.Interfaces.Motion.IMotionTMF?)((GBX.NET.Engines.Control.CControlTimeLine)this).Motion; set => ((GBX.NET.Engines.Control.CControlTimeLine)this).Motion = value is null ? null : value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// Each read allocates a new ScopedNodeList, so code that reads this property in a loop gets a
    /// new wrapper per iteration.
    /// </summary>
    IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMF>? ObjectLink { get => ((GBX.NET.Engines.Control.CControlTimeLine)this).ObjectLink is not null ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMF>(((GBX.NET.Engines.Control.CControlTimeLine)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)) : null; set => ((GBX.NET.Engines.Control.CControlTimeLine)this).ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(value.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMF>(original: false)); }
}

/// <summary>
/// Unlike the other eight, this interface has no Layout member, so code using it reaches only
/// LegacyStyle, Motion and ObjectLink. A layout assigned through another interface still remains on
/// the node.
/// </summary>
public interface IControlTimeLineMP3
{
    /// <summary>
    /// The setter requires a CControlStyle. Any other implementation of IControlStyleMP3 raises
    /// ArgumentException and leaves the stored style unchanged.
    /// </summary>
    IControlStyleMP3? LegacyStyle { get => (IControlStyleMP3?)((GBX.NET.Engines.Control.CControlTimeLine)this).LegacyStyle; set => ((GBX.NET.Engines.Control.CControlTimeLine)this).LegacyStyle = value is null ? null : value as GBX.NET.Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    GBX.NET.Interfaces.Motion.IMotionMP3? Motion { get => (GBX.NET.Interfaces.Motion.IMotionMP3?)((GBX.NET.Engines.Control.CControlTimeLine)this).Motion; set => ((GBX.NET.Engines.Control.CControlTimeLine)this).Motion = value is null ? null : value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// Null in clears the node's list, and a null node list reads back as null. An empty list still
    /// reads back as a wrapper.
    /// </summary>
    IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkMP3>? ObjectLink { get => ((GBX.NET.Engines.Control.CControlTimeLine)this).ObjectLink is not null ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkMP3>(((GBX.NET.Engines.Control.CControlTimeLine)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)) : null; set => ((GBX.NET.Engines.Control.CControlTimeLine)this).ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(value.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkMP3>(original: false)); }
}

/// <summary>
/// Same four members as the TM10 interface, typed to the TMT interfaces.
/// </summary>
public interface IControlTimeLineTMT
{
    /// <summary>
    /// As in every setter here, the concrete type is checked only after the null test, so null
    /// never triggers the ArgumentException.
    /// </summary>
    IControlLayoutTMT? Layout { get => (IControlLayoutTMT?)((GBX.NET.Engines.Control.CControlTimeLine)this).Layout; set => ((GBX.NET.Engines.Control.CControlTimeLine)this).Layout = value is null ? null : value as GBX.NET.Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IControlStyleTMT? LegacyStyle { get => (IControlStyleTMT?)((GBX.NET.Engines.Control.CControlTimeLine)this).LegacyStyle; set => ((GBX.NET.Engines.Control.CControlTimeLine)this).LegacyStyle = value is null ? null : value as GBX.NET.Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    GBX.NET.Interfaces.Motion.IMotionTMT? Motion { get => (GBX.NET.Interfaces.Motion.IMotionTMT?)((GBX.NET.Engines.Control.CControlTimeLine)this).Motion; set => ((GBX.NET.Engines.Control.CControlTimeLine)this).Motion = value is null ? null : value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// The original flag passed by the getter differs from the one the setter passes to ToNodes, so
    /// reading and writing this list take different paths through ScopedNodeList and ToNodes.
    /// </summary>
    IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMT>? ObjectLink { get => ((GBX.NET.Engines.Control.CControlTimeLine)this).ObjectLink is not null ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMT>(((GBX.NET.Engines.Control.CControlTimeLine)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)) : null; set => ((GBX.NET.Engines.Control.CControlTimeLine)this).ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(value.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMT>(original: false)); }
}
