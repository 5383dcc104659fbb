/*
 * Exposes a CControlPager node through three game-specific interface views, TMT, MP4 and TM2020,
 * each written as default interface members that cast this to CControlPager and forward to its
 * properties. Getters cast the node's stored values to the matching game-specific interface, and
 * setters turn an interface value back into the concrete engine class before storing it. Because
 * every member starts with that cast, the members work only on instances that are CControlPager;
 * any other implementer gets an InvalidCastException.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

#region TMT

public interface IControlPagerTMT
{
	/// <summary>
	/// Null passes straight through in both directions; a non-null value must actually be a
	/// CControlLayout, since the explicit cast from the interface throws InvalidCastException
	/// otherwise.
	/// </summary>
	public IControlLayoutTMT Layout
    {
        get => (IControlLayoutTMT)((CControlPager)this).Layout;
        set => ((CControlPager)this).Layout = value is null
                ? null
                : (CControlLayout?)value ?? throw new ArgumentException("A GBX.NET node is required.");
    }
    public IControlStyleTMT LegacyStyle
    {
        get => (IControlStyleTMT)((CControlPager)this).LegacyStyle;
        set => ((CControlPager)this).LegacyStyle = value is null
                ? null
                : (CControlStyle?)value ?? throw new ArgumentException("A GBX.NET node is required.");
    }
    public Interfaces.Motion.IMotionTMT Motion
    {
        get => (Interfaces.Motion.IMotionTMT)((CControlPager)this).Motion;
        set => ((CControlPager)this).Motion = value is null
                ? null
                : (CMotion?)value ?? throw new ArgumentException("A GBX.NET node is required.");
    }
    /// <summary>
    /// Returns null when the node holds no list; otherwise each read builds a new ScopedNodeList
    /// over the node's GetObjectLinkInterfaceReferences, with original set to true and the label
    /// ObjectLink.
    /// </summary>
    public IReadOnlyList<ISceneObjectLinkTMT>? ObjectLink
    {
        get => ((CControlPager)this).ObjectLink is not null
                ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(((CControlPager)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink")
                : null;
        // Assigning null clears the node's list; any other list is turned into CSceneObjectLink
        // nodes through NodeInterfaceReferences.ToNodes and stored as a new NodeRefList, replacing
        // the previous one.
        set => ((CControlPager)this).ObjectLink = value is null
                ? null
                : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(value));
    }
}

#endregion

#region MP4

/// <summary>
/// Same forwarding shape as the TMT view, typed against the MP4 interfaces for layout, style,
/// motion and scene object links.
/// </summary>
public interface IControlPagerMP4
{
	public IControlLayoutMP4 Layout
    {
        get => (IControlLayoutMP4)((CControlPager)this).Layout;
        set => ((CControlPager)this).Layout = value is null
                ? null
                : (CControlLayout?)value ?? throw new ArgumentException("A GBX.NET node is required.");
    }
    public IControlStyleMP4 LegacyStyle
    {
        get => (IControlStyleMP4)((CControlPager)this).LegacyStyle;
        set => ((CControlPager)this).LegacyStyle = value is null
                ? null
                : (CControlStyle?)value ?? throw new ArgumentException("A GBX.NET node is required.");
    }
    public Interfaces.Motion.IMotionMP4 Motion
    {
        get => (Interfaces.Motion.IMotionMP4)((CControlPager)this).Motion;
        set => ((CControlPager)this).Motion = value is null
                ? null
                : (CMotion?)value ?? throw new ArgumentException("A GBX.NET node is required.");
    }
    public IReadOnlyList<ISceneObjectLinkMP4>? ObjectLink
    {
        get => ((CControlPager)this).ObjectLink is not null
                ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(((CControlPager)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink")
                : null;
        set => ((CControlPager)this).ObjectLink = value is null
                ? null
                : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(value));
    }
}

#endregion

#region TM2020

/// <summary>
/// Unlike the TMT and MP4 views, this one exposes only Layout, LegacyStyle and Motion, so scene
/// object links are not reachable through it.
/// </summary>
public interface IControlPagerTM2020
{
	public IControlLayoutTM2020 Layout
    {
        get => (IControlLayoutTM2020)((CControlPager)this).Layout;
        set => ((CControlPager)this).Layout = value is null
                ? null
                : (CControlLayout?)value ?? throw new ArgumentException("A GBX.NET node is required.");
    }
    public IControlStyleTM2020 LegacyStyle
    {
        get => (IControlStyleTM2020)((CControlPager)this).LegacyStyle;
        set => ((CControlPager)this).LegacyStyle = value is null
                ? null
                : (CControlStyle?)value ?? throw new ArgumentException("A GBX.NET node is required.");
    }
    public Interfaces.Motion.IMotionTM2020 Motion
    {
        get => (Interfaces.Motion.IMotionTM2020)((CControlPager)this).Motion;
        set => ((CControlPager)this).Motion = value is null
                ? null
                : (CMotion?)value ?? throw new ArgumentException("A GBX.NET node is required.");
    }
}

#endregion
