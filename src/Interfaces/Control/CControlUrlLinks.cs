/*
 * Exposes one CControlUrlLinks node through a separate interface per game version, each made only
 * of default property implementations that cast the implementing object to CControlUrlLinks and
 * read or write its properties, so the interfaces keep no state of their own. Getters cast the
 * stored node to that version's interface type. Setters accept only null or a GBX.NET node of the
 * matching concrete class, and reject any other implementation with an ArgumentException. The
 * ObjectLink list is read through ScopedNodeList and written through
 * NodeInterfaceReferences.ToNodes and NodeRefList. The MP3 interface has no Layout property,
 * unlike the other versions.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

#region CControlUrlLinks - TM10

/// <summary>
/// TM10 view of the node. The default bodies cast this to CControlUrlLinks, so an implementer of
/// any other class gets an InvalidCastException on first property access.
/// </summary>
public interface IControlUrlLinksTM10
{
    /// <summary>
    /// Reading uses an explicit cast, so a stored layout whose class does not implement
    /// IControlLayoutTM10 throws InvalidCastException instead of returning null; a null layout
    /// stays null.
    /// </summary>
    public IControlLayoutTM10? Layout
    {
        get => (IControlLayoutTM10?)((CControlUrlLinks)this).Layout;
        // The conditional operator binds looser than ??, so this reads as value is null ? null :
        // (value as CControlLayout ?? throw ...). Null clears the layout, a CControlLayout is
        // assigned as the same reference, and any other IControlLayoutTM10 implementation throws
        // before anything is assigned.
        set => ((CControlUrlLinks)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IControlStyleTM10? LegacyStyle
    {
        get => (IControlStyleTM10?)((CControlUrlLinks)this).LegacyStyle;
        // Same three-way rule as Layout: null clears the style and a CControlStyle is stored. A
        // foreign IControlStyleTM10 makes as return null, so ?? throws ArgumentException naming
        // the parameter value.
        set => ((CControlUrlLinks)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IMotionTM10? Motion
    {
        get => (IMotionTM10?)((CControlUrlLinks)this).Motion;
        // CMotion is qualified with Engines.Motion because only the Control engine namespace is
        // imported. Example: passing an IMotionTM10 that is not a CMotion yields null from as, and
        // the setter throws.
        set => ((CControlUrlLinks)this).Motion = value is null ? null : value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// A null ObjectLink on the node yields null here, not an empty list.
    /// </summary>
    public IReadOnlyList<ISceneObjectLinkTM10>? ObjectLink
    {
        // Each read builds a new ScopedNodeList over the GetObjectLinkInterfaceReferences method
        // group, so two reads return different list objects.
        get => ((CControlUrlLinks)this).ObjectLink is not null
            ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, ISceneObjectLinkTM10>(
                ((CControlUrlLinks)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink))
            : null;
        // Writing assigns a fresh NodeRefList built from the CSceneObjectLink nodes that
        // NodeInterfaceReferences.ToNodes produces from the given interfaces, so the previous list
        // object is no longer held by the node; null clears it.
        set => ((CControlUrlLinks)this).ObjectLink = value is null ? null
            : new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, ISceneObjectLinkTM10>(value, false));
    }
}

#endregion

#region CControlUrlLinks - TMPU

/// <summary>
/// TMPU view, with the same forwarding to CControlUrlLinks as the TM10 interface but typed with the
/// TMPU interfaces.
/// </summary>
public interface IControlUrlLinksTMPU
{
    public IControlLayoutTMPU? Layout
    {
        // A stored layout that does not implement IControlLayoutTMPU makes this cast throw
        // InvalidCastException.
        get => (IControlLayoutTMPU?)((CControlUrlLinks)this).Layout;
        set => ((CControlUrlLinks)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IControlStyleTMPU? LegacyStyle
    {
        get => (IControlStyleTMPU?)((CControlUrlLinks)this).LegacyStyle;
        // Only null or a CControlStyle reaches the node; anything else throws ArgumentException
        // before assignment.
        set => ((CControlUrlLinks)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IMotionTMPU? Motion
    {
        get => (IMotionTMPU?)((CControlUrlLinks)this).Motion;
        set => ((CControlUrlLinks)this).Motion = value is null ? null : value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IReadOnlyList<ISceneObjectLinkTMPU>? ObjectLink
    {
        // The ScopedNodeList here is typed to ISceneObjectLinkTMPU, but it is fed by the same
        // GetObjectLinkInterfaceReferences method as every other version.
        get => ((CControlUrlLinks)this).ObjectLink is not null
            ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMPU>(
                ((CControlUrlLinks)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink))
            : null;
        set => ((CControlUrlLinks)this).ObjectLink = value is null ? null
            : new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMPU>(value, false));
    }
}

#endregion

#region CControlUrlLinks - TMSX

/// <summary>
/// TMSX view; its properties read and write the same CControlUrlLinks fields as the other versions,
/// so a value set here is visible through any of them.
/// </summary>
public interface IControlUrlLinksTMSX
{
    public IControlLayoutTMSX? Layout
    {
        get => (IControlLayoutTMSX?)((CControlUrlLinks)this).Layout;
        // Null clears the layout, a CControlLayout is stored, and other IControlLayoutTMSX
        // implementations throw ArgumentException.
        set => ((CControlUrlLinks)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IControlStyleTMSX? LegacyStyle
    {
        get => (IControlStyleTMSX?)((CControlUrlLinks)this).LegacyStyle;
        set => ((CControlUrlLinks)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IMotionTMSX? Motion
    {
        get => (IMotionTMSX?)((CControlUrlLinks)this).Motion;
        // Only an Engines.Motion.CMotion instance or null is accepted.
        set => ((CControlUrlLinks)this).Motion = value is null ? null : value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IReadOnlyList<ISceneObjectLinkTMSX>? ObjectLink
    {
        get => ((CControlUrlLinks)this).ObjectLink is not null
            ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMSX>(
                ((CControlUrlLinks)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink))
            : null;
        // Replacing the list converts every ISceneObjectLinkTMSX back to its CSceneObjectLink node
        // through ToNodes before wrapping it in a NodeRefList.
        set => ((CControlUrlLinks)this).ObjectLink = value is null ? null
            : new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMSX>(value, false));
    }
}

#endregion

#region CControlUrlLinks - TMNESWC

/// <summary>
/// TMNESWC view, built on the same cast pattern.
/// </summary>
public interface IControlUrlLinksTMNESWC
{
    public IControlLayoutTMNESWC? Layout
    {
        get => (IControlLayoutTMNESWC?)((CControlUrlLinks)this).Layout;
        set => ((CControlUrlLinks)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IControlStyleTMNESWC? LegacyStyle
    {
        // A stored style that does not implement IControlStyleTMNESWC throws InvalidCastException
        // here instead of giving null.
        get => (IControlStyleTMNESWC?)((CControlUrlLinks)this).LegacyStyle;
        set => ((CControlUrlLinks)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IMotionTMNESWC? Motion
    {
        get => (IMotionTMNESWC?)((CControlUrlLinks)this).Motion;
        set => ((CControlUrlLinks)this).Motion = value is null ? null : value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IReadOnlyList<ISceneObjectLinkTMNESWC>? ObjectLink
    {
        // Returns null when the node has no object link list; otherwise it returns a new
        // ScopedNodeList on each access.
        get => ((CControlUrlLinks)this).ObjectLink is not null
            ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMNESWC>(
                ((CControlUrlLinks)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink))
            : null;
        set => ((CControlUrlLinks)this).ObjectLink = value is null ? null
            : new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMNESWC>(value, false));
    }
}

#endregion

#region CControlUrlLinks - TMU

/// <summary>
/// TMU view; a change to the CControlUrlLinks property names or types must be mirrored here and in
/// every sibling interface.
/// </summary>
public interface IControlUrlLinksTMU
{
    public IControlLayoutTMU? Layout
    {
        get => (IControlLayoutTMU?)((CControlUrlLinks)this).Layout;
        // The throw only happens when value is non-null and is not a CControlLayout; a null value
        // never reaches the as expression.
        set => ((CControlUrlLinks)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IControlStyleTMU? LegacyStyle
    {
        get => (IControlStyleTMU?)((CControlUrlLinks)this).LegacyStyle;
        set => ((CControlUrlLinks)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IMotionTMU? Motion
    {
        get => (IMotionTMU?)((CControlUrlLinks)this).Motion;
        // Setting null clears Motion on the node; a non-CMotion implementation of IMotionTMU is
        // rejected.
        set => ((CControlUrlLinks)this).Motion = value is null ? null : value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IReadOnlyList<ISceneObjectLinkTMU>? ObjectLink
    {
        get => ((CControlUrlLinks)this).ObjectLink is not null
            ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMU>(
                ((CControlUrlLinks)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink))
            : null;
        // Null clears ObjectLink; any other value fully replaces the list through ToNodes and a
        // new NodeRefList.
        set => ((CControlUrlLinks)this).ObjectLink = value is null ? null
            : new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMU>(value, false));
    }
}

#endregion

#region CControlUrlLinks - VSK5

/// <summary>
/// VSK5 view, exposing the same four properties as the TM10 interface.
/// </summary>
public interface IControlUrlLinksVSK5
{
    public IControlLayoutVSK5? Layout
    {
        get => (IControlLayoutVSK5?)((CControlUrlLinks)this).Layout;
        // A layout that is not a CControlLayout throws ArgumentException, so the node's Layout is
        // left unchanged.
        set => ((CControlUrlLinks)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IControlStyleVSK5? LegacyStyle
    {
        get => (IControlStyleVSK5?)((CControlUrlLinks)this).LegacyStyle;
        set => ((CControlUrlLinks)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IMotionVSK5? Motion
    {
        get => (IMotionVSK5?)((CControlUrlLinks)this).Motion;
        set => ((CControlUrlLinks)this).Motion = value is null ? null : value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IReadOnlyList<ISceneObjectLinkVSK5>? ObjectLink
    {
        // The ScopedNodeList is created anew on every read, typed to ISceneObjectLinkVSK5.
        get => ((CControlUrlLinks)this).ObjectLink is not null
            ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, ISceneObjectLinkVSK5>(
                ((CControlUrlLinks)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink))
            : null;
        set => ((CControlUrlLinks)this).ObjectLink = value is null ? null
            : new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, ISceneObjectLinkVSK5>(value, false));
    }
}

#endregion

#region CControlUrlLinks - TMF

/// <summary>
/// TMF view, following the same forwarding and rejection rules.
/// </summary>
public interface IControlUrlLinksTMF
{
    public IControlLayoutTMF? Layout
    {
        get => (IControlLayoutTMF?)((CControlUrlLinks)this).Layout;
        set => ((CControlUrlLinks)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IControlStyleTMF? LegacyStyle
    {
        get => (IControlStyleTMF?)((CControlUrlLinks)this).LegacyStyle;
        // Style is only stored when it is a CControlStyle; null clears it.
        set => ((CControlUrlLinks)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IMotionTMF? Motion
    {
        get => (IMotionTMF?)((CControlUrlLinks)this).Motion;
        set => ((CControlUrlLinks)this).Motion = value is null ? null : value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IReadOnlyList<ISceneObjectLinkTMF>? ObjectLink
    {
        get => ((CControlUrlLinks)this).ObjectLink is not null
            ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMF>(
                ((CControlUrlLinks)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink))
            : null;
        // Writing converts the ISceneObjectLinkTMF items with ToNodes and stores them as a new
        // NodeRefList, or stores null.
        set => ((CControlUrlLinks)this).ObjectLink = value is null ? null
            : new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMF>(value, false));
    }
}

#endregion

#region CControlUrlLinks - MP3

/// <summary>
/// MP3 view with only LegacyStyle, Motion and ObjectLink. The node's Layout is still reachable by
/// casting to CControlUrlLinks, as the other interfaces do.
/// </summary>
public interface IControlUrlLinksMP3
{
    public IControlStyleMP3? LegacyStyle
    {
        get => (IControlStyleMP3?)((CControlUrlLinks)this).LegacyStyle;
        // Null clears the style, a CControlStyle is stored, and other IControlStyleMP3
        // implementations throw ArgumentException.
        set => ((CControlUrlLinks)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IMotionMP3? Motion
    {
        get => (IMotionMP3?)((CControlUrlLinks)this).Motion;
        set => ((CControlUrlLinks)this).Motion = value is null ? null : value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IReadOnlyList<ISceneObjectLinkMP3>? ObjectLink
    {
        // Returns null for a missing list, and otherwise a new ScopedNodeList typed to
        // ISceneObjectLinkMP3 on each read.
        get => ((CControlUrlLinks)this).ObjectLink is not null
            ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, ISceneObjectLinkMP3>(
                ((CControlUrlLinks)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink))
            : null;
        set => ((CControlUrlLinks)this).ObjectLink = value is null ? null
            : new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, ISceneObjectLinkMP3>(value, false));
    }
}

#endregion

#region CControlUrlLinks - TMT

/// <summary>
/// TMT view, with all four properties forwarded like the TM10 interface.
/// </summary>
public interface IControlUrlLinksTMT
{
    public IControlLayoutTMT? Layout
    {
        get => (IControlLayoutTMT?)((CControlUrlLinks)this).Layout;
        // Setting a layout follows the same null-or-CControlLayout rule; any other implementation
        // throws before assignment.
        set => ((CControlUrlLinks)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IControlStyleTMT? LegacyStyle
    {
        get => (IControlStyleTMT?)((CControlUrlLinks)this).LegacyStyle;
        set => ((CControlUrlLinks)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IMotionTMT? Motion
    {
        get => (IMotionTMT?)((CControlUrlLinks)this).Motion;
        // Only an Engines.Motion.CMotion or null is accepted for Motion.
        set => ((CControlUrlLinks)this).Motion = value is null ? null : value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IReadOnlyList<ISceneObjectLinkTMT>? ObjectLink
    {
        get => ((CControlUrlLinks)this).ObjectLink is not null
            ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMT>(
                ((CControlUrlLinks)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink))
            : null;
        // Replacing the list goes through ToNodes and a new NodeRefList; null clears ObjectLink on
        // the node.
        set => ((CControlUrlLinks)this).ObjectLink = value is null ? null
            : new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMT>(value, false));
    }
}

#endregion
