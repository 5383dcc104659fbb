using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// <para>For TMT: <see cref="CGameControlGridCard"/></para>
/// </summary>
public interface IGameControlGridCardTMT
{
	/// <summary>
	/// An instance of type IControlLayout.
	/// </summary>
    public IControlLayoutTMT? Layout
    {
        // The cast works only because this interface is implemented by CGameControlGridCard
        // itself; any other implementer throws InvalidCastException here.
        get => (IControlLayoutTMT?)((CGameControlGridCard)this).Layout;
        // Null clears the link; any implementation of the interface that is not a CControlLayout
        // throws instead of being stored, so only library nodes end up in the node graph.
        set => ((CGameControlGridCard)this).Layout = value is null ? null : value is not CControlLayout node ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : node;
    }

	/// <summary>
	/// An instance of type IControlStyle.
	/// </summary>
    public IControlStyleTMT? LegacyStyle
    {
        get => (IControlStyleTMT?)((CGameControlGridCard)this).LegacyStyle;
        // Same rule as Layout: null clears, and only a CControlStyle instance is accepted.
        set => ((CGameControlGridCard)this).LegacyStyle = value is null ? null : value is not CControlStyle node ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : node;
    }

	/// <summary>
	/// An instance of type IMotion.
	/// </summary>
    public IMotionTMT? Motion
    {
        get => (IMotionTMT?)((CGameControlGridCard)this).Motion;
        // Only a CMotion instance is accepted; null clears the motion.
        set => ((CGameControlGridCard)this).Motion = value is null ? null : value is not CMotion node ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : node;
    }

	/// <summary>
	/// List of instances of type ISceneObjectLink.
	/// </summary>
    public IReadOnlyList<ISceneObjectLinkTMT?>? ObjectLink
    {
        // Null when the backing list is null, so callers can tell an absent list from an empty
        // one; otherwise a new view over the node's references is built on each read, not a copy.
        get => ((CGameControlGridCard)this).ObjectLink is not null
            ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT?>(((CGameControlGridCard)this).GetObjectLinkInterfaceReferences, true, "ObjectLink")
            : null;
        // Every element is converted to its node type before the backing list is replaced, so the
        // stored list holds no interface wrappers.
        set => ((CGameControlGridCard)this).ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT?>());
    }
}

/// <summary>
/// <para>For MP4: <see cref="CGameControlGridCard"/></para>
/// </summary>
public interface IGameControlGridCardMP4
{
	/// <summary>
	/// An instance of type IControlLayout.
	/// </summary>
    public IControlLayoutMP4? Layout
    {
        get => (IControlLayoutMP4?)((CGameControlGridCard)this).Layout;
        set => ((CGameControlGridCard)this).Layout = value is null ? null : value is not CControlLayout node ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : node;
    }

	/// <summary>
	/// An instance of type IControlStyle.
	/// </summary>
    public IControlStyleMP4? LegacyStyle
    {
        get => (IControlStyleMP4?)((CGameControlGridCard)this).LegacyStyle;
        set => ((CGameControlGridCard)this).LegacyStyle = value is null ? null : value is not CControlStyle node ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : node;
    }

	/// <summary>
	/// An instance of type IMotion.
	/// </summary>
    public IMotionMP4? Motion
    {
        get => (IMotionMP4?)((CGameControlGridCard)this).Motion;
        set => ((CGameControlGridCard)this).Motion = value is null ? null : value is not CMotion node ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : node;
    }

	/// <summary>
	/// List of instances of type ISceneObjectLink.
	/// </summary>
    public IReadOnlyList<ISceneObjectLinkMP4?>? ObjectLink
    {
        // A fresh view per read; edits to the node's list show through it, since it reads
        // references through the node.
        get => ((CGameControlGridCard)this).ObjectLink is not null
            ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4?>(((CGameControlGridCard)this).GetObjectLinkInterfaceReferences, true, "ObjectLink")
            : null;
        // Replaces the whole backing list with a new one built from the given elements; null
        // removes the list.
        set => ((CGameControlGridCard)this).ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4?>());
    }
}

/// <summary>
/// <para>For TM2020: <see cref="CGameControlGridCard"/></para>
/// </summary>
public interface IGameControlGridCardTM2020
{
	/// <summary>
	/// An instance of type IControlLayout.
	/// </summary>
    public IControlLayoutTM2020? Layout
    {
        get => (IControlLayoutTM2020?)((CGameControlGridCard)this).Layout;
        set => ((CGameControlGridCard)this).Layout = value is null ? null : value is not CControlLayout node ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : node;
    }

	/// <summary>
	/// An instance of type IControlStyle.
	/// </summary>
    public IControlStyleTM2020? LegacyStyle
    {
        get => (IControlStyleTM2020?)((CGameControlGridCard)this).LegacyStyle;
        set => ((CGameControlGridCard)this).LegacyStyle = value is null ? null : value is not CControlStyle node ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : node;
    }

	/// <summary>
	/// An instance of type IMotion.
	/// </summary>
    public IMotionTM2020? Motion
    {
        get => (IMotionTM2020?)((CGameControlGridCard)this).Motion;
        // The TM2020 view exposes no ObjectLink, unlike the TMT and MP4 views.
        set => ((CGameControlGridCard)this).Motion = value is null ? null : value is not CMotion node ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : node;
    }
}
