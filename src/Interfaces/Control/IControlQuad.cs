/*
 * Gives a CControlQuad node seven game-specific interface views, TM10, TMPU, TMSX, TMNESWC, TMU,
 * VSK5 and TMF, each with the same four properties: Layout, LegacyStyle, Motion and ObjectLink.
 * Every member is a default interface implementation that casts this to CControlQuad, so reads and
 * writes go straight to that one node's fields and the views share all state; a layout set through
 * the TM10 view is what the TMF view reads. Getters convert engine objects into the requested
 * interface and setters convert back, with null passed through unchanged. Members only work when
 * the implementing object is a CControlQuad.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

#region TM10

/// <summary>
/// The other six views repeat this one with only the interface type arguments changed, so a change
/// to the forwarding logic here has to be made in each of them too.
/// </summary>
public interface IControlQuadTM10
{
	/// <summary>
	/// The getter does a reference cast on the stored layout, so a null layout comes back as null
	/// and a stored layout must also implement IControlLayoutTM10 or the read throws
	/// InvalidCastException.
	/// </summary>
	public IControlLayoutTM10 Layout
    {
        get => (IControlLayoutTM10)((CControlQuad)this).Layout;
        // Setting null clears the layout; a non-null value is cast to CControlLayout, which throws
        // InvalidCastException if the caller passed some other implementation of the interface.
        set => ((CControlQuad)this).Layout = value is null
                ? null
                : (CControlLayout?)value ?? throw new ArgumentException("A GBX.NET node is required.");
    }
    public IControlStyleTM10 LegacyStyle
    {
        get => (IControlStyleTM10)((CControlQuad)this).LegacyStyle;
        set => ((CControlQuad)this).LegacyStyle = value is null
                ? null
                : (CControlStyle?)value ?? throw new ArgumentException("A GBX.NET node is required.");
    }
    public Interfaces.Motion.IMotionTM10 Motion
    {
        get => (Interfaces.Motion.IMotionTM10)((CControlQuad)this).Motion;
        set => ((CControlQuad)this).Motion = value is null
                ? null
                : (CMotion?)value ?? throw new ArgumentException("A GBX.NET node is required.");
    }
    /// <summary>
    /// A null ObjectLink on the node yields null here rather than an empty list, so callers must
    /// tell "no list" apart from "empty list".
    /// </summary>
    public IReadOnlyList<ISceneObjectLinkTM10>? ObjectLink
    {
        // A fresh ScopedNodeList is made on every read, given the node's
        // GetObjectLinkInterfaceReferences method, original set to true and the label ObjectLink;
        // two reads therefore give two different wrapper objects.
        get => ((CControlQuad)this).ObjectLink is not null
                ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(((CControlQuad)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink")
                : null;
        // Writing replaces the node's whole list: the interface items are mapped back to
        // CSceneObjectLink nodes by NodeInterfaceReferences.ToNodes and wrapped in a new
        // NodeRefList, while null removes the list altogether.
        set => ((CControlQuad)this).ObjectLink = value is null
                ? null
                : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>(value));
    }
}

#endregion

#region TMPU

/// <summary>
/// Forwards to CControlQuad exactly as the TM10 view does, typed against the TMPU layout, style,
/// motion and object-link interfaces.
/// </summary>
public interface IControlQuadTMPU
{
	public IControlLayoutTMPU Layout
    {
        get => (IControlLayoutTMPU)((CControlQuad)this).Layout;
        set => ((CControlQuad)this).Layout = value is null
                ? null
                : (CControlLayout?)value ?? throw new ArgumentException("A GBX.NET node is required.");
    }
    /// <summary>
    /// LegacyStyle follows the same null rule as Layout: null is stored as null, and a non-null
    /// value must be a CControlStyle instance.
    /// </summary>
    public IControlStyleTMPU LegacyStyle
    {
        get => (IControlStyleTMPU)((CControlQuad)this).LegacyStyle;
        set => ((CControlQuad)this).LegacyStyle = value is null
                ? null
                : (CControlStyle?)value ?? throw new ArgumentException("A GBX.NET node is required.");
    }
    /// <summary>
    /// The getter casts the stored CMotion to IMotionTMPU; the setter stores null as null and
    /// otherwise requires a CMotion.
    /// </summary>
    public Interfaces.Motion.IMotionTMPU Motion
    {
        get => (Interfaces.Motion.IMotionTMPU)((CControlQuad)this).Motion;
        set => ((CControlQuad)this).Motion = value is null
                ? null
                : (CMotion?)value ?? throw new ArgumentException("A GBX.NET node is required.");
    }
    public IReadOnlyList<ISceneObjectLinkTMPU>? ObjectLink
    {
        get => ((CControlQuad)this).ObjectLink is not null
                ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(((CControlQuad)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink")
                : null;
        set => ((CControlQuad)this).ObjectLink = value is null
                ? null
                : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>(value));
    }
}

#endregion

#region TMSX

/// <summary>
/// TMSX view with the same four properties, forwarding to the same CControlQuad fields as every
/// other view.
/// </summary>
public interface IControlQuadTMSX
{
	public IControlLayoutTMSX Layout
    {
        get => (IControlLayoutTMSX)((CControlQuad)this).Layout;
        set => ((CControlQuad)this).Layout = value is null
                ? null
                : (CControlLayout?)value ?? throw new ArgumentException("A GBX.NET node is required.");
    }
    public IControlStyleTMSX LegacyStyle
    {
        get => (IControlStyleTMSX)((CControlQuad)this).LegacyStyle;
        set => ((CControlQuad)this).LegacyStyle = value is null
                ? null
                : (CControlStyle?)value ?? throw new ArgumentException("A GBX.NET node is required.");
    }
    public Interfaces.Motion.IMotionTMSX Motion
    {
        get => (Interfaces.Motion.IMotionTMSX)((CControlQuad)this).Motion;
        set => ((CControlQuad)this).Motion = value is null
                ? null
                : (CMotion?)value ?? throw new ArgumentException("A GBX.NET node is required.");
    }
    public IReadOnlyList<ISceneObjectLinkTMSX>? ObjectLink
    {
        // Whether this property is null depends only on the node's ObjectLink field, not on the
        // view used, so every view of one quad agrees on it.
        get => ((CControlQuad)this).ObjectLink is not null
                ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(((CControlQuad)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink")
                : null;
        set => ((CControlQuad)this).ObjectLink = value is null
                ? null
                : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>(value));
    }
}

#endregion

#region TMNESWC

/// <summary>
/// TMNESWC view, identical in behavior to the TM10 view apart from its interface types.
/// </summary>
public interface IControlQuadTMNESWC
{
	public IControlLayoutTMNESWC Layout
    {
        get => (IControlLayoutTMNESWC)((CControlQuad)this).Layout;
        set => ((CControlQuad)this).Layout = value is null
                ? null
                : (CControlLayout?)value ?? throw new ArgumentException("A GBX.NET node is required.");
    }
    public IControlStyleTMNESWC LegacyStyle
    {
        get => (IControlStyleTMNESWC)((CControlQuad)this).LegacyStyle;
        set => ((CControlQuad)this).LegacyStyle = value is null
                ? null
                : (CControlStyle?)value ?? throw new ArgumentException("A GBX.NET node is required.");
    }
    public Interfaces.Motion.IMotionTMNESWC Motion
    {
        // Motion is read by casting the node's CMotion to IMotionTMNESWC, which yields null when
        // no motion is set.
        get => (Interfaces.Motion.IMotionTMNESWC)((CControlQuad)this).Motion;
        set => ((CControlQuad)this).Motion = value is null
                ? null
                : (CMotion?)value ?? throw new ArgumentException("A GBX.NET node is required.");
    }
    public IReadOnlyList<ISceneObjectLinkTMNESWC>? ObjectLink
    {
        get => ((CControlQuad)this).ObjectLink is not null
                ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(((CControlQuad)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink")
                : null;
        // An empty list given here is still stored as a NodeRefList rather than as null, since
        // only a null argument clears the field.
        set => ((CControlQuad)this).ObjectLink = value is null
                ? null
                : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>(value));
    }
}

#endregion

#region TMU

/// <summary>
/// TMU view of the same quad, forwarding all four properties to CControlQuad.
/// </summary>
public interface IControlQuadTMU
{
	public IControlLayoutTMU Layout
    {
        get => (IControlLayoutTMU)((CControlQuad)this).Layout;
        set => ((CControlQuad)this).Layout = value is null
                ? null
                : (CControlLayout?)value ?? throw new ArgumentException("A GBX.NET node is required.");
    }
    public IControlStyleTMU LegacyStyle
    {
        get => (IControlStyleTMU)((CControlQuad)this).LegacyStyle;
        // Stores the value on the node itself, so the previous style is replaced for every view of
        // this quad, not just the TMU one.
        set => ((CControlQuad)this).LegacyStyle = value is null
                ? null
                : (CControlStyle?)value ?? throw new ArgumentException("A GBX.NET node is required.");
    }
    public Interfaces.Motion.IMotionTMU Motion
    {
        get => (Interfaces.Motion.IMotionTMU)((CControlQuad)this).Motion;
        set => ((CControlQuad)this).Motion = value is null
                ? null
                : (CMotion?)value ?? throw new ArgumentException("A GBX.NET node is required.");
    }
    public IReadOnlyList<ISceneObjectLinkTMU>? ObjectLink
    {
        get => ((CControlQuad)this).ObjectLink is not null
                ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(((CControlQuad)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink")
                : null;
        set => ((CControlQuad)this).ObjectLink = value is null
                ? null
                : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>(value));
    }
}

#endregion

#region VSK5

/// <summary>
/// VSK5 view; like the others it holds no state of its own and casts this to CControlQuad on each
/// access.
/// </summary>
public interface IControlQuadVSK5
{
	public IControlLayoutVSK5 Layout
    {
        get => (IControlLayoutVSK5)((CControlQuad)this).Layout;
        set => ((CControlQuad)this).Layout = value is null
                ? null
                : (CControlLayout?)value ?? throw new ArgumentException("A GBX.NET node is required.");
    }
    public IControlStyleVSK5 LegacyStyle
    {
        get => (IControlStyleVSK5)((CControlQuad)this).LegacyStyle;
        set => ((CControlQuad)this).LegacyStyle = value is null
                ? null
                : (CControlStyle?)value ?? throw new ArgumentException("A GBX.NET node is required.");
    }
    public Interfaces.Motion.IMotionVSK5 Motion
    {
        get => (Interfaces.Motion.IMotionVSK5)((CControlQuad)this).Motion;
        set => ((CControlQuad)this).Motion = value is null
                ? null
                : (CMotion?)value ?? throw new ArgumentException("A GBX.NET node is required.");
    }
    public IReadOnlyList<ISceneObjectLinkVSK5>? ObjectLink
    {
        // The returned IReadOnlyList offers no way to edit the links in place, so changes go
        // through the setter, which swaps in a whole new list.
        get => ((CControlQuad)this).ObjectLink is not null
                ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(((CControlQuad)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink")
                : null;
        set => ((CControlQuad)this).ObjectLink = value is null
                ? null
                : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>(value));
    }
}

#endregion

#region TMF

/// <summary>
/// TMF view, the last of the seven, with the same forwarding rules for layout, style, motion and
/// object links.
/// </summary>
public interface IControlQuadTMF
{
	public IControlLayoutTMF Layout
    {
        get => (IControlLayoutTMF)((CControlQuad)this).Layout;
        set => ((CControlQuad)this).Layout = value is null
                ? null
                : (CControlLayout?)value ?? throw new ArgumentException("A GBX.NET node is required.");
    }
    public IControlStyleTMF LegacyStyle
    {
        get => (IControlStyleTMF)((CControlQuad)this).LegacyStyle;
        set => ((CControlQuad)this).LegacyStyle = value is null
                ? null
                : (CControlStyle?)value ?? throw new ArgumentException("A GBX.NET node is required.");
    }
    public Interfaces.Motion.IMotionTMF Motion
    {
        get => (Interfaces.Motion.IMotionTMF)((CControlQuad)this).Motion;
        set => ((CControlQuad)this).Motion = value is null
                ? null
                : (CMotion?)value ?? throw new ArgumentException("A GBX.NET node is required.");
    }
    public IReadOnlyList<ISceneObjectLinkTMF>? ObjectLink
    {
        get => ((CControlQuad)this).ObjectLink is not null
                ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(((CControlQuad)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink")
                : null;
        // Null clears the node's object links; otherwise the items are converted by ToNodes with
        // ISceneObjectLinkTMF as the source type.
        set => ((CControlQuad)this).ObjectLink = value is null
                ? null
                : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(value));
    }
}

#endregion
