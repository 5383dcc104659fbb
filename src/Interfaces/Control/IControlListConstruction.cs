/*
 * Exposes a CControlListConstruction node through per-game interfaces whose default members read
 * and write the node's own properties, so each interface is a typed view that holds no state.
 * Every member first casts this to CControlListConstruction, so only that class can implement
 * these interfaces without an InvalidCastException. Getters cast the stored nodes to the game's
 * interface types. Setters take interface values, clear the property on null, and otherwise
 * require an actual GBX.NET node of the concrete type.
 */
using System;
using System.Collections.Generic;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

/// <summary>
/// MP3 view of the node, covering style, motion and object links.
/// </summary>
public interface IControlListConstructionMP3
{
	IControlStyleMP3? LegacyStyle
	{
		// The explicit cast passes a null style through as null, but throws InvalidCastException
		// if a stored style does not implement the MP3 interface.
		get => (IControlStyleMP3?)((CControlListConstruction)this).LegacyStyle;
		// The conditional binds looser than ??, so null clears the style. A non-null value that is
		// not a CControlStyle, such as a caller's own implementation of the interface, ends in
		// ArgumentException and is not stored.
		set => ((CControlListConstruction)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	IMotionMP3? Motion
	{
		get => (IMotionMP3?)((CControlListConstruction)this).Motion;
		set => ((CControlListConstruction)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	IReadOnlyList<ISceneObjectLinkMP3>? ObjectLink
	{
		// Each read builds a new ScopedNodeList over GetObjectLinkInterfaceReferences instead of
		// caching one. It yields null when the node has no link list, so an absent list stays
		// distinct from an empty one.
		get => ((CControlListConstruction)this).ObjectLink is not null
			? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(((CControlListConstruction)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink))
			: null;
		// The target-typed new builds a list of the node's ObjectLink type from what ToNodes
		// returns, so the node does not hold the caller's list object; null removes the list.
		set => ((CControlListConstruction)this).ObjectLink = value is null
			? null
			: new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>());
	}
}

/// <summary>
/// TMT view, which adds Layout to the members of the MP3 view and applies the same null and
/// node-type rules.
/// </summary>
public interface IControlListConstructionTMT
{
	IControlLayoutTMT? Layout
	{
		get => (IControlLayoutTMT?)((CControlListConstruction)this).Layout;
		// Example: assigning null stores null, assigning a CControlLayout stores it, and assigning
		// any other IControlLayoutTMT throws ArgumentException naming value.
		set => ((CControlListConstruction)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	IControlStyleTMT? LegacyStyle
	{
		get => (IControlStyleTMT?)((CControlListConstruction)this).LegacyStyle;
		set => ((CControlListConstruction)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	IMotionTMT? Motion
	{
		get => (IMotionTMT?)((CControlListConstruction)this).Motion;
		set => ((CControlListConstruction)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	IReadOnlyList<ISceneObjectLinkTMT>? ObjectLink
	{
		// Same per-read wrapper as the MP3 view, with the list's items exposed as
		// ISceneObjectLinkTMT.
		get => ((CControlListConstruction)this).ObjectLink is not null
			? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(((CControlListConstruction)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink))
			: null;
		set => ((CControlListConstruction)this).ObjectLink = value is null
			? null
			: new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>());
	}
}

/// <summary>
/// MP4 view, with the same members and forwarding as the TMT view.
/// </summary>
public interface IControlListConstructionMP4
{
	IControlLayoutMP4? Layout
	{
		get => (IControlLayoutMP4?)((CControlListConstruction)this).Layout;
		set => ((CControlListConstruction)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	IControlStyleMP4? LegacyStyle
	{
		get => (IControlStyleMP4?)((CControlListConstruction)this).LegacyStyle;
		set => ((CControlListConstruction)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	IMotionMP4? Motion
	{
		get => (IMotionMP4?)((CControlListConstruction)this).Motion;
		set => ((CControlListConstruction)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	IReadOnlyList<ISceneObjectLinkMP4>? ObjectLink
	{
		get => ((CControlListConstruction)this).ObjectLink is not null
			? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(((CControlListConstruction)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink))
			: null;
		set => ((CControlListConstruction)this).ObjectLink = value is null
			? null
			: new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>());
	}
}

/// <summary>
/// TM2020 view, covering layout, style and motion through the same casts.
/// </summary>
public interface IControlListConstructionTM2020
{
	IControlLayoutTM2020? Layout
	{
		get => (IControlLayoutTM2020?)((CControlListConstruction)this).Layout;
		set => ((CControlListConstruction)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	IControlStyleTM2020? LegacyStyle
	{
		get => (IControlStyleTM2020?)((CControlListConstruction)this).LegacyStyle;
		set => ((CControlListConstruction)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	IMotionTM2020? Motion
	{
		get => (IMotionTM2020?)((CControlListConstruction)this).Motion;
		// Like the other setters, the property is left unchanged when the ArgumentException is
		// thrown, because the exception is raised before the assignment happens.
		set => ((CControlListConstruction)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
}
