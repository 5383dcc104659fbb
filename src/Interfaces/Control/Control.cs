/*
 * Exposes the fields of a CControlBase node through interfaces whose default members cast `this`
 * to CControlBase and then read or write its Motion, ObjectLink, Layout, Style and LegacyStyle
 * properties. Because of that cast, these interfaces only work on an object that is a
 * CControlBase; any other implementer gets an InvalidCastException. Single-node setters store null
 * as null and reject any non-null value that is not the concrete node type with an
 * ArgumentException. List getters wrap the node's reference accessor in a ScopedNodeList, and list
 * setters turn the given items back into nodes and store them in a new collection.
 */
using System.ComponentModel;
using GBX.NET.Engines.Control;

namespace GBX.NET.Interfaces.Control;

/// <summary>
/// T0 is limited to reference types, so T0? is a nullable reference and the getter can return null
/// when no style is set.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IControlBaseMembers1<T0> where T0 : class
{
    T0? LegacyStyle
    {
        // The cast goes through object because C# has no direct conversion from CControlStyle to
        // an unconstrained type parameter. Null passes through, and a style that does not
        // implement T0 throws InvalidCastException.
        get => (T0?)(object?)((CControlBase)this).LegacyStyle;
        // The ternary binds more loosely than ??, so null clears the field. A non-null value that
        // is not a CControlStyle, such as another class implementing T0, reaches the throw instead
        // of being stored as null.
        set => ((CControlBase)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

/// <summary>
/// Same pattern as LegacyStyle, except the setter only accepts a CControlLayout.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IControlBaseMembers2<T0> where T0 : class
{
    T0? Layout
    {
        get => (T0?)(object?)((CControlBase)this).Layout;
        set => ((CControlBase)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

/// <summary>
/// Style takes the same CControlStyle type as LegacyStyle but writes the Style property of
/// CControlBase, not LegacyStyle.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IControlBaseMembers3<T0> where T0 : class
{
    T0? Style
    {
        get => (T0?)(object?)((CControlBase)this).Style;
        set => ((CControlBase)this).Style = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

/// <summary>
/// Non-generic counterpart that fixes the types to IControlLayout and IControlStyle. It reads the
/// same CControlBase properties as the generic interfaces, so a value set through either kind is
/// seen by both.
/// </summary>
public interface IControlBase
{
    IControlLayout? Layout
    {
        // A plain cast is enough because the target is an interface type; a layout node that does
        // not implement IControlLayout throws InvalidCastException.
        get => (IControlLayout?)((CControlBase)this).Layout;
        set => ((CControlBase)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IControlStyle? LegacyStyle
    {
        get => (IControlStyle?)((CControlBase)this).LegacyStyle;
        set => ((CControlBase)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}

/// <summary>
/// One of nine interfaces with the same Motion and ObjectLink shape: TM10, TMPU, TMSX, TMNESWC,
/// TMU, VSK5, TMF, MP3 and TMT. Only the interface types in the signatures differ, and all of them
/// read and write the same CControlBase.Motion and ObjectLink.
/// </summary>
public interface IControlBaseTM10
{
    Motion.IMotionTM10? Motion
    {
        get => (Motion.IMotionTM10?)((CControlBase)this).Motion;
        // The setter checks only for CMotion, not for IMotionTM10, so a motion lacking that
        // interface fails later, at the getter's cast.
        set => ((CControlBase)this).Motion = value is null ? null : value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IReadOnlyList<Scene.ISceneObjectLinkTM10>? ObjectLink
    {
        // Returns null only when the node's list is null. Otherwise every read builds a new
        // ScopedNodeList from the GetObjectLinkInterfaceReferences method group, the flag
        // original: true and the name "ObjectLink", so two reads do not give the same list
        // instance.
        get => ((CControlBase)this).ObjectLink is not null ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkTM10>(((CControlBase)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink") : null;
        // Null clears the list. Otherwise the items go through ToNodes with original: false and
        // are spread into a new collection, so later changes to the caller's list do not reach the
        // node.
        set => ((CControlBase)this).ObjectLink = value is null ? null: [..global::GBX.NET.NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkTM10>(value, original: false)];
    }
}

/// <summary>
/// Same shape as IControlBaseTM10, typed to the TMPU motion and object-link interfaces.
/// </summary>
public interface IControlBaseTMPU
{
    Motion.IMotionTMPU? Motion
    {
        get => (Motion.IMotionTMPU?)((CControlBase)this).Motion;
        set => ((CControlBase)this).Motion = value is null ? null : value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IReadOnlyList<Scene.ISceneObjectLinkTMPU>? ObjectLink
    {
        get => ((CControlBase)this).ObjectLink is not null ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkTMPU>(((CControlBase)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink") : null;
        // Writes the same ObjectLink list as the other eight interfaces in this group, so
        // assigning here replaces what was set through any of them.
        set => ((CControlBase)this).ObjectLink = value is null ? null: [..global::GBX.NET.NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkTMPU>(value, original: false)];
    }
}

/// <summary>
/// Same shape as IControlBaseTM10, typed to the TMSX interfaces.
/// </summary>
public interface IControlBaseTMSX
{
    Motion.IMotionTMSX? Motion
    {
        get => (Motion.IMotionTMSX?)((CControlBase)this).Motion;
        set => ((CControlBase)this).Motion = value is null ? null : value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IReadOnlyList<Scene.ISceneObjectLinkTMSX>? ObjectLink
    {
        get => ((CControlBase)this).ObjectLink is not null ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkTMSX>(((CControlBase)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink") : null;
        set => ((CControlBase)this).ObjectLink = value is null ? null: [..global::GBX.NET.NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkTMSX>(value, original: false)];
    }
}

/// <summary>
/// Same shape as IControlBaseTM10, typed to the TMNESWC interfaces.
/// </summary>
public interface IControlBaseTMNESWC
{
    Motion.IMotionTMNESWC? Motion
    {
        get => (Motion.IMotionTMNESWC?)((CControlBase)this).Motion;
        set => ((CControlBase)this).Motion = value is null ? null : value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IReadOnlyList<Scene.ISceneObjectLinkTMNESWC>? ObjectLink
    {
        get => ((CControlBase)this).ObjectLink is not null ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkTMNESWC>(((CControlBase)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink") : null;
        set => ((CControlBase)this).ObjectLink = value is null ? null: [..global::GBX.NET.NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkTMNESWC>(value, original: false)];
    }
}

/// <summary>
/// Same shape as IControlBaseTM10, typed to the TMU interfaces.
/// </summary>
public interface IControlBaseTMU
{
    Motion.IMotionTMU? Motion
    {
        get => (Motion.IMotionTMU?)((CControlBase)this).Motion;
        set => ((CControlBase)this).Motion = value is null ? null : value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IReadOnlyList<Scene.ISceneObjectLinkTMU>? ObjectLink
    {
        get => ((CControlBase)this).ObjectLink is not null ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkTMU>(((CControlBase)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink") : null;
        set => ((CControlBase)this).ObjectLink = value is null ? null: [..global::GBX.NET.NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkTMU>(value, original: false)];
    }
}

/// <summary>
/// Same shape as IControlBaseTM10, typed to the VSK5 interfaces.
/// </summary>
public interface IControlBaseVSK5
{
    Motion.IMotionVSK5? Motion
    {
        get => (Motion.IMotionVSK5?)((CControlBase)this).Motion;
        set => ((CControlBase)this).Motion = value is null ? null : value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IReadOnlyList<Scene.ISceneObjectLinkVSK5>? ObjectLink
    {
        get => ((CControlBase)this).ObjectLink is not null ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkVSK5>(((CControlBase)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink") : null;
        set => ((CControlBase)this).ObjectLink = value is null ? null: [..global::GBX.NET.NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkVSK5>(value, original: false)];
    }
}

/// <summary>
/// Same shape as IControlBaseTM10, typed to the TMF interfaces.
/// </summary>
public interface IControlBaseTMF
{
    Motion.IMotionTMF? Motion
    {
        get => (Motion.IMotionTMF?)((CControlBase)this).Motion;
        set => ((CControlBase)this).Motion = value is null ? null : value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IReadOnlyList<Scene.ISceneObjectLinkTMF>? ObjectLink
    {
        get => ((CControlBase)this).ObjectLink is not null ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkTMF>(((CControlBase)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink") : null;
        set => ((CControlBase)this).ObjectLink = value is null ? null: [..global::GBX.NET.NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkTMF>(value, original: false)];
    }
}

/// <summary>
/// Same shape as IControlBaseTM10, typed to the MP3 interfaces.
/// </summary>
public interface IControlBaseMP3
{
    Motion.IMotionMP3? Motion
    {
        get => (Motion.IMotionMP3?)((CControlBase)this).Motion;
        set => ((CControlBase)this).Motion = value is null ? null : value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IReadOnlyList<Scene.ISceneObjectLinkMP3>? ObjectLink
    {
        get => ((CControlBase)this).ObjectLink is not null ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkMP3>(((CControlBase)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink") : null;
        set => ((CControlBase)this).ObjectLink = value is null ? null: [..global::GBX.NET.NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkMP3>(value, original: false)];
    }
}

/// <summary>
/// Same shape as IControlBaseTM10, typed to the TMT interfaces. Its Motion setter likewise accepts
/// any CMotion.
/// </summary>
public interface IControlBaseTMT
{
    Motion.IMotionTMT? Motion
    {
        get => (Motion.IMotionTMT?)((CControlBase)this).Motion;
        set => ((CControlBase)this).Motion = value is null ? null : value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IReadOnlyList<Scene.ISceneObjectLinkTMT>? ObjectLink
    {
        get => ((CControlBase)this).ObjectLink is not null ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkTMT>(((CControlBase)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink") : null;
        set => ((CControlBase)this).ObjectLink = value is null ? null: [..global::GBX.NET.NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkTMT>(value, original: false)];
    }
}
