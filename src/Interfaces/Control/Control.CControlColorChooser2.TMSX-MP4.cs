/*
 * Exposes the reference-typed members of a CControlColorChooser2 node through one interface per
 * suffix, each typed with the matching suffix's interfaces for the referenced nodes. Every member
 * is a default interface implementation that casts this to CControlColorChooser2 and reads or
 * writes that class's property. These interfaces therefore work only when the implementing object
 * is that class; any other implementer gets an InvalidCastException. Single references are cast on
 * read and checked for their concrete node type on write. The ObjectLink list is wrapped on read
 * and rebuilt as a new node list on write, and the interfaces differ only in which members they
 * carry.
 */
using System;
using System.Collections.Generic;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Scene;
#nullable enable
namespace GBX.NET.Interfaces.Control;
/// <summary>
/// Carries all five members: CreateScript, Layout, LegacyStyle, Motion and ObjectLink.
/// </summary>
public interface IControlColorChooser2TMSX
{
	/// <summary>
	/// Reading casts the stored CMwCmdBlockMain to the suffixed interface, and a stored null gives
	/// null. Writing null clears the reference. Any other value must itself be a CMwCmdBlockMain,
	/// so an object that only implements the interface throws ArgumentException naming value.
	/// </summary>
	public IMwCmdBlockMainTMSX? CreateScript { get => (IMwCmdBlockMainTMSX?)((CControlColorChooser2)this).CreateScript; set => ((CControlColorChooser2)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// Same read and write rules as CreateScript, with CControlLayout as the concrete type the
	/// setter requires.
	/// </summary>
	public IControlLayoutTMSX? Layout { get => (IControlLayoutTMSX?)((CControlColorChooser2)this).Layout; set => ((CControlColorChooser2)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// The setter requires a CControlStyle, and null passes through unchanged in both directions.
	/// </summary>
	public IControlStyleTMSX? LegacyStyle { get => (IControlStyleTMSX?)((CControlColorChooser2)this).LegacyStyle; set => ((CControlColorChooser2)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// The setter requires a CMotion, so a separate implementation of the motion interface is
	/// rejected rather than stored.
	/// </summary>
	public IMotionTMSX? Motion { get => (IMotionTMSX?)((CControlColorChooser2)this).Motion; set => ((CControlColorChooser2)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// Exposed as read-only, so callers change the list by assigning a whole new one through the
	/// setter, not by adding or removing through this view.
	/// </summary>
	public IReadOnlyList<ISceneObjectLinkTMSX>? ObjectLink
	{
		// Returns null when the node holds no list. Otherwise it builds a new ScopedNodeList on
		// each call from the GetObjectLinkInterfaceReferences method group, with original set and
		// the member name "ObjectLink". No wrapper is cached, so two reads give two distinct
		// objects.
		get => ((CControlColorChooser2)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(((CControlColorChooser2)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
		// Null clears the node's list. Otherwise NodeInterfaceReferences.ToNodes turns the items
		// back into CSceneObjectLink nodes, with its flag passed as false. A new NodeRefList built
		// from them replaces the node's old list object instead of editing it.
		set => ((CControlColorChooser2)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>(value, false));
	}
}

/// <summary>
/// Same five members as the TMSX interface, typed with the TMNESWC interfaces for the referenced
/// nodes.
/// </summary>
public interface IControlColorChooser2TMNESWC
{
	/// <summary>
	/// Accepts only a CMwCmdBlockMain or null on write, with the same cast rules as the TMSX
	/// member.
	/// </summary>
	public IMwCmdBlockMainTMNESWC? CreateScript { get => (IMwCmdBlockMainTMNESWC?)((CControlColorChooser2)this).CreateScript; set => ((CControlColorChooser2)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	public IControlLayoutTMNESWC? Layout { get => (IControlLayoutTMNESWC?)((CControlColorChooser2)this).Layout; set => ((CControlColorChooser2)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	public IControlStyleTMNESWC? LegacyStyle { get => (IControlStyleTMNESWC?)((CControlColorChooser2)this).LegacyStyle; set => ((CControlColorChooser2)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// Reads and writes the same Motion property that every other interface here uses.
	/// </summary>
	public IMotionTMNESWC? Motion { get => (IMotionTMNESWC?)((CControlColorChooser2)this).Motion; set => ((CControlColorChooser2)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	public IReadOnlyList<ISceneObjectLinkTMNESWC>? ObjectLink
	{
		// Each read returns a fresh wrapper typed to ISceneObjectLinkTMNESWC over
		// GetObjectLinkInterfaceReferences, or null when the node has no list.
		get => ((CControlColorChooser2)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(((CControlColorChooser2)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
		// Items are converted with the TMNESWC interface as the type argument. The stored list
		// stays a NodeRefList of CSceneObjectLink.
		set => ((CControlColorChooser2)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>(value, false));
	}
}

/// <summary>
/// Each getter and setter goes straight to the CControlColorChooser2 property. A value written
/// through one suffix interface is therefore what every other suffix interface reads back, cast to
/// its own type.
/// </summary>
public interface IControlColorChooser2TMU
{
	public IMwCmdBlockMainTMU? CreateScript { get => (IMwCmdBlockMainTMU?)((CControlColorChooser2)this).CreateScript; set => ((CControlColorChooser2)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	public IControlLayoutTMU? Layout { get => (IControlLayoutTMU?)((CControlColorChooser2)this).Layout; set => ((CControlColorChooser2)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	public IControlStyleTMU? LegacyStyle { get => (IControlStyleTMU?)((CControlColorChooser2)this).LegacyStyle; set => ((CControlColorChooser2)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// A stored CMotion that does not implement IMotionTMU makes this getter throw
	/// InvalidCastException; null reads as null.
	/// </summary>
	public IMotionTMU? Motion { get => (IMotionTMU?)((CControlColorChooser2)this).Motion; set => ((CControlColorChooser2)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	public IReadOnlyList<ISceneObjectLinkTMU>? ObjectLink
	{
		get => ((CControlColorChooser2)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(((CControlColorChooser2)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
		// Only the interface type argument changes per suffix. The node list type stays
		// CSceneObjectLink for every interface.
		set => ((CControlColorChooser2)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>(value, false));
	}
}

/// <summary>
/// Same five members and rules as the TMU interface, typed with the VSK5 interfaces.
/// </summary>
public interface IControlColorChooser2VSK5
{
	public IMwCmdBlockMainVSK5? CreateScript { get => (IMwCmdBlockMainVSK5?)((CControlColorChooser2)this).CreateScript; set => ((CControlColorChooser2)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// The setter requires a CControlLayout, and null clears the layout.
	/// </summary>
	public IControlLayoutVSK5? Layout { get => (IControlLayoutVSK5?)((CControlColorChooser2)this).Layout; set => ((CControlColorChooser2)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	public IControlStyleVSK5? LegacyStyle { get => (IControlStyleVSK5?)((CControlColorChooser2)this).LegacyStyle; set => ((CControlColorChooser2)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	public IMotionVSK5? Motion { get => (IMotionVSK5?)((CControlColorChooser2)this).Motion; set => ((CControlColorChooser2)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	public IReadOnlyList<ISceneObjectLinkVSK5>? ObjectLink
	{
		// No wrapper is kept between reads, and a null node list gives null.
		get => ((CControlColorChooser2)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(((CControlColorChooser2)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
		set => ((CControlColorChooser2)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>(value, false));
	}
}

/// <summary>
/// Same five members and rules as the TMU interface, typed with the TMF interfaces.
/// </summary>
public interface IControlColorChooser2TMF
{
	/// <summary>
	/// Requires a CMwCmdBlockMain on write; null clears the reference.
	/// </summary>
	public IMwCmdBlockMainTMF? CreateScript { get => (IMwCmdBlockMainTMF?)((CControlColorChooser2)this).CreateScript; set => ((CControlColorChooser2)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	public IControlLayoutTMF? Layout { get => (IControlLayoutTMF?)((CControlColorChooser2)this).Layout; set => ((CControlColorChooser2)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	public IControlStyleTMF? LegacyStyle { get => (IControlStyleTMF?)((CControlColorChooser2)this).LegacyStyle; set => ((CControlColorChooser2)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	public IMotionTMF? Motion { get => (IMotionTMF?)((CControlColorChooser2)this).Motion; set => ((CControlColorChooser2)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	public IReadOnlyList<ISceneObjectLinkTMF>? ObjectLink
	{
		get => ((CControlColorChooser2)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(((CControlColorChooser2)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
		// Replaces the node's list with a new NodeRefList, or with null when null is passed.
		set => ((CControlColorChooser2)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(value, false));
	}
}

/// <summary>
/// Carries only LegacyStyle, Motion and ObjectLink, so the node's CreateScript and Layout cannot be
/// read or set through this interface.
/// </summary>
public interface IControlColorChooser2MP3
{
	/// <summary>
	/// The setter rejects any value that is not a CControlStyle with ArgumentException; null clears
	/// the style.
	/// </summary>
	public IControlStyleMP3? LegacyStyle { get => (IControlStyleMP3?)((CControlColorChooser2)this).LegacyStyle; set => ((CControlColorChooser2)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	public IMotionMP3? Motion { get => (IMotionMP3?)((CControlColorChooser2)this).Motion; set => ((CControlColorChooser2)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	public IReadOnlyList<ISceneObjectLinkMP3>? ObjectLink
	{
		// Returns null for a missing list, otherwise a new wrapper per read typed to
		// ISceneObjectLinkMP3.
		get => ((CControlColorChooser2)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(((CControlColorChooser2)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
		set => ((CControlColorChooser2)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(value, false));
	}
}

/// <summary>
/// Omits CreateScript but, unlike the MP3 interface, keeps Layout.
/// </summary>
public interface IControlColorChooser2TMT
{
	public IControlLayoutTMT? Layout { get => (IControlLayoutTMT?)((CControlColorChooser2)this).Layout; set => ((CControlColorChooser2)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	public IControlStyleTMT? LegacyStyle { get => (IControlStyleTMT?)((CControlColorChooser2)this).LegacyStyle; set => ((CControlColorChooser2)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// Null passes through both ways, and a non-CMotion value makes the setter throw
	/// ArgumentException.
	/// </summary>
	public IMotionTMT? Motion { get => (IMotionTMT?)((CControlColorChooser2)this).Motion; set => ((CControlColorChooser2)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	public IReadOnlyList<ISceneObjectLinkTMT>? ObjectLink
	{
		get => ((CControlColorChooser2)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(((CControlColorChooser2)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
		// Items go through ToNodes with the TMT interface type and the flag false before being
		// stored in a new NodeRefList.
		set => ((CControlColorChooser2)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(value, false));
	}
}

/// <summary>
/// Same four members and rules as the TMT interface, typed with the MP4 interfaces.
/// </summary>
public interface IControlColorChooser2MP4
{
	/// <summary>
	/// The getter casts the stored CControlLayout to IControlLayoutMP4, and the setter accepts only
	/// a CControlLayout or null.
	/// </summary>
	public IControlLayoutMP4? Layout { get => (IControlLayoutMP4?)((CControlColorChooser2)this).Layout; set => ((CControlColorChooser2)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	public IControlStyleMP4? LegacyStyle { get => (IControlStyleMP4?)((CControlColorChooser2)this).LegacyStyle; set => ((CControlColorChooser2)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	public IMotionMP4? Motion { get => (IMotionMP4?)((CControlColorChooser2)this).Motion; set => ((CControlColorChooser2)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	public IReadOnlyList<ISceneObjectLinkMP4>? ObjectLink
	{
		// Builds a new ScopedNodeList typed to ISceneObjectLinkMP4 on each read, or returns null
		// when the node has no list.
		get => ((CControlColorChooser2)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(((CControlColorChooser2)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
		// Assigning null removes the list. Any other value is converted item by item and stored as
		// a new NodeRefList.
		set => ((CControlColorChooser2)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(value, false));
	}
}
