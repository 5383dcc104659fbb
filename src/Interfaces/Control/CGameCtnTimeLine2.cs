/*
 * Gives a CControlTimeLine2 node seven game-specific views, one interface per suffix, all with the
 * same default-implemented members. Each member casts the instance to CControlTimeLine2, so an
 * implementer of any other class gets InvalidCastException, and then reads or writes that node's
 * Layout, LegacyStyle, Motion and ObjectLink directly. Getters cast the stored node to the
 * suffix's interface type, and setters turn the interface back into the concrete GBX.NET class or
 * throw ArgumentException. All views target the same properties, so a value set through one is
 * seen by the others, as long as the getter's cast succeeds.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

/// <summary>
/// The TM10 view. Its members mirror those of the other six interfaces below and differ only in the
/// interface types they cast to.
/// </summary>
public interface IControlTimeLine2TM10 {
    /// <summary>
    /// Reading uses an explicit cast to IControlLayoutTM10. Null stays null, but a layout node that
    /// lacks that interface throws InvalidCastException rather than giving null.
    /// </summary>
    IControlLayoutTM10? Layout { get => (IControlLayoutTM10?)((CControlTimeLine2)this).Layout; set => ((CControlTimeLine2)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// Assigning null clears LegacyStyle. Any non-null value must be a CControlStyle instance;
    /// otherwise ArgumentException is thrown with the parameter name value before the property is
    /// assigned.
    /// </summary>
    IControlStyleTM10? LegacyStyle { get => (IControlStyleTM10?)((CControlTimeLine2)this).LegacyStyle; set => ((CControlTimeLine2)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// Because ?? binds tighter than the conditional operator, the null test runs first, and the
    /// as-cast with its throw applies only to non-null input.
    /// </summary>
    IMotionTM10? Motion { get => (IMotionTM10?)((CControlTimeLine2)this).Motion; set => ((CControlTimeLine2)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// The property type is read-only, so a caller working through this interface replaces links by
    /// assigning a whole new list.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTM10>? ObjectLink {
        // Every read builds a new ScopedNodeList from the GetObjectLinkInterfaceReferences method
        // group, with original set to true and the name ObjectLink. When the node's own list is
        // null, the getter returns null rather than an empty list.
        get => ((CControlTimeLine2)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(((CControlTimeLine2)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
        // ToNodes turns the incoming interface items back into CSceneObjectLink nodes, which are
        // stored in a new NodeRefList that replaces the previous list. A null value sets
        // ObjectLink to null.
        set => ((CControlTimeLine2)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>());
    }
}

/// <summary>
/// The TMPU view, the same shape as the TM10 one, with getters casting to the TMPU interface types.
/// </summary>
public interface IControlTimeLine2TMPU {
    IControlLayoutTMPU? Layout { get => (IControlLayoutTMPU?)((CControlTimeLine2)this).Layout; set => ((CControlTimeLine2)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IControlStyleTMPU? LegacyStyle { get => (IControlStyleTMPU?)((CControlTimeLine2)this).LegacyStyle; set => ((CControlTimeLine2)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IMotionTMPU? Motion { get => (IMotionTMPU?)((CControlTimeLine2)this).Motion; set => ((CControlTimeLine2)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IReadOnlyList<ISceneObjectLinkTMPU>? ObjectLink {
        // As in each view here, every read allocates a new wrapper, so two reads do not return the
        // same list object.
        get => ((CControlTimeLine2)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(((CControlTimeLine2)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
        set => ((CControlTimeLine2)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>());
    }
}

/// <summary>
/// The TMSX view, working on the same CControlTimeLine2 properties as the other views.
/// </summary>
public interface IControlTimeLine2TMSX {
    IControlLayoutTMSX? Layout { get => (IControlLayoutTMSX?)((CControlTimeLine2)this).Layout; set => ((CControlTimeLine2)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IControlStyleTMSX? LegacyStyle { get => (IControlStyleTMSX?)((CControlTimeLine2)this).LegacyStyle; set => ((CControlTimeLine2)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// Setting Motion accepts only a CMotion instance. For example, null stores null, while an
    /// IMotionTMSX that is not a CMotion throws ArgumentException.
    /// </summary>
    IMotionTMSX? Motion { get => (IMotionTMSX?)((CControlTimeLine2)this).Motion; set => ((CControlTimeLine2)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IReadOnlyList<ISceneObjectLinkTMSX>? ObjectLink {
        get => ((CControlTimeLine2)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(((CControlTimeLine2)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
        set => ((CControlTimeLine2)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>());
    }
}

/// <summary>
/// The TMNESWC view, with the same four members.
/// </summary>
public interface IControlTimeLine2TMNESWC {
    IControlLayoutTMNESWC? Layout { get => (IControlLayoutTMNESWC?)((CControlTimeLine2)this).Layout; set => ((CControlTimeLine2)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IControlStyleTMNESWC? LegacyStyle { get => (IControlStyleTMNESWC?)((CControlTimeLine2)this).LegacyStyle; set => ((CControlTimeLine2)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IMotionTMNESWC? Motion { get => (IMotionTMNESWC?)((CControlTimeLine2)this).Motion; set => ((CControlTimeLine2)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IReadOnlyList<ISceneObjectLinkTMNESWC>? ObjectLink {
        get => ((CControlTimeLine2)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(((CControlTimeLine2)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
        set => ((CControlTimeLine2)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>());
    }
}

/// <summary>
/// The TMU view, with the same four members.
/// </summary>
public interface IControlTimeLine2TMU {
    IControlLayoutTMU? Layout { get => (IControlLayoutTMU?)((CControlTimeLine2)this).Layout; set => ((CControlTimeLine2)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IControlStyleTMU? LegacyStyle { get => (IControlStyleTMU?)((CControlTimeLine2)this).LegacyStyle; set => ((CControlTimeLine2)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IMotionTMU? Motion { get => (IMotionTMU?)((CControlTimeLine2)this).Motion; set => ((CControlTimeLine2)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IReadOnlyList<ISceneObjectLinkTMU>? ObjectLink {
        get => ((CControlTimeLine2)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(((CControlTimeLine2)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
        set => ((CControlTimeLine2)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>());
    }
}

/// <summary>
/// The VSK5 view, with the same four members.
/// </summary>
public interface IControlTimeLine2VSK5 {
    IControlLayoutVSK5? Layout { get => (IControlLayoutVSK5?)((CControlTimeLine2)this).Layout; set => ((CControlTimeLine2)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IControlStyleVSK5? LegacyStyle { get => (IControlStyleVSK5?)((CControlTimeLine2)this).LegacyStyle; set => ((CControlTimeLine2)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IMotionVSK5? Motion { get => (IMotionVSK5?)((CControlTimeLine2)this).Motion; set => ((CControlTimeLine2)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IReadOnlyList<ISceneObjectLinkVSK5>? ObjectLink {
        get => ((CControlTimeLine2)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(((CControlTimeLine2)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
        set => ((CControlTimeLine2)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>());
    }
}

/// <summary>
/// The TMF view, the last of the seven, following the same pattern.
/// </summary>
public interface IControlTimeLine2TMF {
    IControlLayoutTMF? Layout { get => (IControlLayoutTMF?)((CControlTimeLine2)this).Layout; set => ((CControlTimeLine2)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IControlStyleTMF? LegacyStyle { get => (IControlStyleTMF?)((CControlTimeLine2)this).LegacyStyle; set => ((CControlTimeLine2)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IMotionTMF? Motion { get => (IMotionTMF?)((CControlTimeLine2)this).Motion; set => ((CControlTimeLine2)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IReadOnlyList<ISceneObjectLinkTMF>? ObjectLink {
        get => ((CControlTimeLine2)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(((CControlTimeLine2)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
        // Replacing ObjectLink here changes what the ObjectLink getters of every other view
        // return, because all of them read the same node property.
        set => ((CControlTimeLine2)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>());
    }
}
