/*
 * Gives each game release a typed view of CControlFrameAnimated through default interface members
 * that cast this to the concrete node, so every property reads and writes the node's own state.
 * These members therefore work only on objects that are, or derive from, CControlFrameAnimated.
 * Getters cast the stored node to the release's interface. Setters store null or demand the
 * concrete engine class. The linked-object list is wrapped on read and rebuilt on write. Each
 * property uses new to hide the same-named inherited member under a narrower release-specific
 * type.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

#region TMF

/// <summary>
/// TMF view of <see cref="CControlFrameAnimated"/>.
/// </summary>
public interface IControlFrameAnimatedTMF : IControlFrameTMF
{
    /// <summary>
    /// Optional create section.
    /// </summary>
    new IMwCmdBlockMainTMF? CreateScript
    {
        // The explicit cast means a stored script that does not implement the TMF view throws
        // InvalidCastException rather than yielding null; an empty field simply gives null.
        get => (IMwCmdBlockMainTMF?)((CControlFrameAnimated)this).CreateScript;
        // This parses as value is null ? null : (value as CMwCmdBlockMain ?? throw), so null
        // clears the script, a CMwCmdBlockMain is stored, and any other implementation of the
        // interface raises ArgumentException naming value.
        set => ((CControlFrameAnimated)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Layout.
    /// </summary>
    new IControlLayoutTMF? Layout
    {
        // Casting this throws InvalidCastException if the interface is implemented by anything
        // other than a CControlFrameAnimated or a subclass of it.
        get => (IControlLayoutTMF?)((CControlFrameAnimated)this).Layout;
        // Same null-or-concrete rule as the script setter, checked against CControlLayout.
        set => ((CControlFrameAnimated)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Optional legacy style.
    /// </summary>
    new IControlStyleTMF? LegacyStyle
    {
        get => (IControlStyleTMF?)((CControlFrameAnimated)this).LegacyStyle;
        // A style object that implements IControlStyleTMF but is not a CControlStyle is rejected
        // here with ArgumentException.
        set => ((CControlFrameAnimated)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Optional animation.
    /// </summary>
    new IMotionTMF? Motion
    {
        get => (IMotionTMF?)((CControlFrameAnimated)this).Motion;
        // Null removes the animation; only a CMotion instance can be stored.
        set => ((CControlFrameAnimated)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Optional linked objects.
    /// </summary>
    new IReadOnlyList<ISceneObjectLinkTMF>? ObjectLink
    {
        // Null when the node holds no list; otherwise each read builds a new ScopedNodeList over
        // the method group GetObjectLinkInterfaceReferences, so two reads give two distinct
        // wrapper objects.
        get => ((CControlFrameAnimated)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(((CControlFrameAnimated)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        // Replaces the node's list with a new NodeRefList made from the items converted by
        // NodeInterfaceReferences.ToNodes; assigning null leaves the node without a list, which
        // the getter then reports as null.
        set => ((CControlFrameAnimated)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(value, false));
    }
}

#endregion

#region MP3

/// <summary>
/// MP3 view of <see cref="CControlFrameAnimated"/>.
/// </summary>
public interface IControlFrameAnimatedMP3 : IControlFrameMP3
{
    /// <summary>
    /// Optional legacy style.
    /// </summary>
    new IControlStyleMP3? LegacyStyle
    {
        // The MP3 view does not redeclare Layout or CreateScript, so only LegacyStyle, Motion and
        // ObjectLink get MP3 types here.
        get => (IControlStyleMP3?)((CControlFrameAnimated)this).LegacyStyle;
        set => ((CControlFrameAnimated)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Optional animation.
    /// </summary>
    new IMotionMP3? Motion
    {
        get => (IMotionMP3?)((CControlFrameAnimated)this).Motion;
        // A CMotion is required, so passing an IMotionMP3 implemented elsewhere throws
        // ArgumentException.
        set => ((CControlFrameAnimated)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Optional linked objects.
    /// </summary>
    new IReadOnlyList<ISceneObjectLinkMP3>? ObjectLink
    {
        // The wrapper is typed to the MP3 link interface, but it reads the same
        // GetObjectLinkInterfaceReferences source that the other release views use.
        get => ((CControlFrameAnimated)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(((CControlFrameAnimated)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        // The generic arguments pair the concrete link node with the MP3 view, which is what
        // ToNodes converts between.
        set => ((CControlFrameAnimated)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(value, false));
    }
}

#endregion

#region TMT

/// <summary>
/// TMT view of <see cref="CControlFrameAnimated"/>.
/// </summary>
public interface IControlFrameAnimatedTMT : IControlFrameTMT
{
    /// <summary>
    /// Frame layout.
    /// </summary>
    new IControlLayoutTMT? Layout
    {
        // The cast on this assumes the implementer is a CControlFrameAnimated; the cast on the
        // result assumes the stored layout implements the TMT view.
        get => (IControlLayoutTMT?)((CControlFrameAnimated)this).Layout;
        set => ((CControlFrameAnimated)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Optional inline style.
    /// </summary>
    new IControlStyleTMT? LegacyStyle
    {
        // Reads the same LegacyStyle field as every other view; only the returned interface type
        // differs.
        get => (IControlStyleTMT?)((CControlFrameAnimated)this).LegacyStyle;
        set => ((CControlFrameAnimated)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Optional animation.
    /// </summary>
    new IMotionTMT? Motion
    {
        get => (IMotionTMT?)((CControlFrameAnimated)this).Motion;
        set => ((CControlFrameAnimated)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Optional linked objects.
    /// </summary>
    new IReadOnlyList<ISceneObjectLinkTMT>? ObjectLink
    {
        get => ((CControlFrameAnimated)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(((CControlFrameAnimated)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        // Null clears the links; any other list is converted and stored as a fresh NodeRefList.
        set => ((CControlFrameAnimated)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(value, false));
    }
}

#endregion

#region MP4

/// <summary>
/// MP4 view of <see cref="CControlFrameAnimated"/>.
/// </summary>
public interface IControlFrameAnimatedMP4 : IControlFrameMP4
{
    /// <summary>
    /// Layout.
    /// </summary>
    new IControlLayoutMP4? Layout
    {
        // The MP4 view redeclares Layout but not CreateScript.
        get => (IControlLayoutMP4?)((CControlFrameAnimated)this).Layout;
        set => ((CControlFrameAnimated)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Optional inline style.
    /// </summary>
    new IControlStyleMP4? LegacyStyle
    {
        // An explicit cast is used, so a style lacking the MP4 view throws instead of returning
        // null.
        get => (IControlStyleMP4?)((CControlFrameAnimated)this).LegacyStyle;
        set => ((CControlFrameAnimated)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Optional animation.
    /// </summary>
    new IMotionMP4? Motion
    {
        get => (IMotionMP4?)((CControlFrameAnimated)this).Motion;
        set => ((CControlFrameAnimated)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Optional linked objects.
    /// </summary>
    new IReadOnlyList<ISceneObjectLinkMP4>? ObjectLink
    {
        // Returns null only when the node's ObjectLink is null; an empty list still produces a
        // wrapper.
        get => ((CControlFrameAnimated)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(((CControlFrameAnimated)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        set => ((CControlFrameAnimated)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(value, false));
    }
}

#endregion

#region TM2020

/// <summary>
/// TM2020 view of <see cref="CControlFrameAnimated"/>.
/// </summary>
public interface IControlFrameAnimatedTM2020 : IControlFrameTM2020
{
    /// <summary>
    /// Frame layout.
    /// </summary>
    new IControlLayoutTM2020? Layout
    {
        // The TM2020 view redeclares only Layout, LegacyStyle and Motion, so it has no
        // TM2020-typed ObjectLink or CreateScript.
        get => (IControlLayoutTM2020?)((CControlFrameAnimated)this).Layout;
        set => ((CControlFrameAnimated)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Optional inline style.
    /// </summary>
    new IControlStyleTM2020? LegacyStyle
    {
        get => (IControlStyleTM2020?)((CControlFrameAnimated)this).LegacyStyle;
        set => ((CControlFrameAnimated)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Optional animation.
    /// </summary>
    new IMotionTM2020? Motion
    {
        // Reads the node's Motion and casts it to the TM2020 interface; a null field gives null.
        get => (IMotionTM2020?)((CControlFrameAnimated)this).Motion;
        // Null clears the animation, a CMotion is stored, and any other value raises
        // ArgumentException.
        set => ((CControlFrameAnimated)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

#endregion
