/*
 * Exposes a CSceneToy node through one interface per game variant, TM10 through TM2020, so callers
 * can work with a toy through a variant-specific view. Every member is a default interface
 * implementation that casts `this` to CSceneToy and reads or writes that node's Motion and
 * ObjectLink directly, so all views share the node's own state. Motion values are passed through
 * on read and must be real CMotion nodes on write. Object links are wrapped in a new
 * ScopedNodeList on read and turned back into a NodeRefList of CSceneObjectLink nodes on write.
 */
using System;
using System.Collections.Generic;

namespace GBX.NET.Interfaces.Scene;

/// <summary>
/// Each member casts `this` to CSceneToy, so it only works when the implementing object is a
/// CSceneToy; on any other implementer every access throws InvalidCastException.
/// </summary>
public interface ISceneToyTM10
{
	/// <summary>
	/// The stored CMotion is returned typed as IMotionTM10, and a null field reads as null.
	/// </summary>
	public Motion.IMotionTM10? Motion
	{
		get => ((GBX.NET.Engines.Scene.CSceneToy)this).Motion;
		// A null value clears the field. A non-null value must be a CMotion: for example, an
		// IMotionTM10 from some other class makes `as` give null, `??` throws ArgumentException,
		// and the old motion stays in place.
		set => ((GBX.NET.Engines.Scene.CSceneToy)this).Motion = value is not null ? value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.") : null;
	}

	public IReadOnlyList<ISceneObjectLinkTM10>? ObjectLink
	{
		// A null underlying list reads as null rather than empty. Otherwise each read builds a new
		// ScopedNodeList over the toy's GetObjectLinkInterfaceReferences, so two reads do not
		// return the same object.
		get => ((GBX.NET.Engines.Scene.CSceneToy)this).ObjectLink is not null ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, ISceneObjectLinkTM10>(((GBX.NET.Engines.Scene.CSceneToy)this).GetObjectLinkInterfaceReferences) : null;
		// Assignment replaces the whole list. For example, three interface items are converted by
		// ToNodes into CSceneObjectLink nodes and stored in a new NodeRefList. An empty list is
		// not null, so it stores an empty list object instead of clearing the field.
		set => ((GBX.NET.Engines.Scene.CSceneToy)this).ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, ISceneObjectLinkTM10>(value));
	}
}

/// <summary>
/// This view has the same contract as the TM10 view, and only the motion and link interface types
/// differ; it writes the same CSceneToy fields, so changes made here are visible through every
/// other view.
/// </summary>
public interface ISceneToyTMPU
{
	public Motion.IMotionTMPU? Motion
	{
		get => ((GBX.NET.Engines.Scene.CSceneToy)this).Motion;
		// Passing null removes the motion, and passing a non-CMotion implementation throws
		// ArgumentException.
		set => ((GBX.NET.Engines.Scene.CSceneToy)this).Motion = value is not null ? value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.") : null;
	}

	public IReadOnlyList<ISceneObjectLinkTMPU>? ObjectLink
	{
		// Yields null when the toy has no link list, otherwise a freshly built wrapper typed to
		// ISceneObjectLinkTMPU.
		get => ((GBX.NET.Engines.Scene.CSceneToy)this).ObjectLink is not null ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMPU>(((GBX.NET.Engines.Scene.CSceneToy)this).GetObjectLinkInterfaceReferences) : null;
		set => ((GBX.NET.Engines.Scene.CSceneToy)this).ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMPU>(value));
	}
}

/// <summary>
/// This view follows the same cast-to-CSceneToy rule as the others.
/// </summary>
public interface ISceneToyTMSX
{
	public Motion.IMotionTMSX? Motion
	{
		get => ((GBX.NET.Engines.Scene.CSceneToy)this).Motion;
		set => ((GBX.NET.Engines.Scene.CSceneToy)this).Motion = value is not null ? value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.") : null;
	}

	public IReadOnlyList<ISceneObjectLinkTMSX>? ObjectLink
	{
		get => ((GBX.NET.Engines.Scene.CSceneToy)this).ObjectLink is not null ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMSX>(((GBX.NET.Engines.Scene.CSceneToy)this).GetObjectLinkInterfaceReferences) : null;
		// Null clears the links; any other list, empty included, is converted and replaces the old
		// one.
		set => ((GBX.NET.Engines.Scene.CSceneToy)this).ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMSX>(value));
	}
}

/// <summary>
/// This view follows the same cast-to-CSceneToy rule as the others.
/// </summary>
public interface ISceneToyTMNESWC
{
	public Motion.IMotionTMNESWC? Motion
	{
		get => ((GBX.NET.Engines.Scene.CSceneToy)this).Motion;
		// Only CMotion nodes are accepted; null is stored as is.
		set => ((GBX.NET.Engines.Scene.CSceneToy)this).Motion = value is not null ? value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.") : null;
	}

	public IReadOnlyList<ISceneObjectLinkTMNESWC>? ObjectLink
	{
		get => ((GBX.NET.Engines.Scene.CSceneToy)this).ObjectLink is not null ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMNESWC>(((GBX.NET.Engines.Scene.CSceneToy)this).GetObjectLinkInterfaceReferences) : null;
		set => ((GBX.NET.Engines.Scene.CSceneToy)this).ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMNESWC>(value));
	}
}

/// <summary>
/// This view follows the same cast-to-CSceneToy rule as the others.
/// </summary>
public interface ISceneToyTMU
{
	public Motion.IMotionTMU? Motion
	{
		get => ((GBX.NET.Engines.Scene.CSceneToy)this).Motion;
		set => ((GBX.NET.Engines.Scene.CSceneToy)this).Motion = value is not null ? value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.") : null;
	}

	public IReadOnlyList<ISceneObjectLinkTMU>? ObjectLink
	{
		get => ((GBX.NET.Engines.Scene.CSceneToy)this).ObjectLink is not null ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMU>(((GBX.NET.Engines.Scene.CSceneToy)this).GetObjectLinkInterfaceReferences) : null;
		// The previous NodeRefList is dropped and a new one built from the converted nodes takes
		// its place.
		set => ((GBX.NET.Engines.Scene.CSceneToy)this).ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMU>(value));
	}
}

/// <summary>
/// This view follows the same cast-to-CSceneToy rule as the others.
/// </summary>
public interface ISceneToyVSK5
{
	public Motion.IMotionVSK5? Motion
	{
		get => ((GBX.NET.Engines.Scene.CSceneToy)this).Motion;
		set => ((GBX.NET.Engines.Scene.CSceneToy)this).Motion = value is not null ? value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.") : null;
	}

	public IReadOnlyList<ISceneObjectLinkVSK5>? ObjectLink
	{
		// A new ScopedNodeList is built on every read, so hold on to the result if it is read in a
		// loop.
		get => ((GBX.NET.Engines.Scene.CSceneToy)this).ObjectLink is not null ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, ISceneObjectLinkVSK5>(((GBX.NET.Engines.Scene.CSceneToy)this).GetObjectLinkInterfaceReferences) : null;
		set => ((GBX.NET.Engines.Scene.CSceneToy)this).ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, ISceneObjectLinkVSK5>(value));
	}
}

/// <summary>
/// This view follows the same cast-to-CSceneToy rule as the others.
/// </summary>
public interface ISceneToyTMF
{
	public Motion.IMotionTMF? Motion
	{
		get => ((GBX.NET.Engines.Scene.CSceneToy)this).Motion;
		// A non-null value that is not a CMotion throws before anything is written.
		set => ((GBX.NET.Engines.Scene.CSceneToy)this).Motion = value is not null ? value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.") : null;
	}

	public IReadOnlyList<ISceneObjectLinkTMF>? ObjectLink
	{
		get => ((GBX.NET.Engines.Scene.CSceneToy)this).ObjectLink is not null ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMF>(((GBX.NET.Engines.Scene.CSceneToy)this).GetObjectLinkInterfaceReferences) : null;
		set => ((GBX.NET.Engines.Scene.CSceneToy)this).ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMF>(value));
	}
}

/// <summary>
/// This view follows the same cast-to-CSceneToy rule as the others.
/// </summary>
public interface ISceneToyMP3
{
	public Motion.IMotionMP3? Motion
	{
		get => ((GBX.NET.Engines.Scene.CSceneToy)this).Motion;
		set => ((GBX.NET.Engines.Scene.CSceneToy)this).Motion = value is not null ? value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.") : null;
	}

	public IReadOnlyList<ISceneObjectLinkMP3>? ObjectLink
	{
		get => ((GBX.NET.Engines.Scene.CSceneToy)this).ObjectLink is not null ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, ISceneObjectLinkMP3>(((GBX.NET.Engines.Scene.CSceneToy)this).GetObjectLinkInterfaceReferences) : null;
		set => ((GBX.NET.Engines.Scene.CSceneToy)this).ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, ISceneObjectLinkMP3>(value));
	}
}

/// <summary>
/// This view follows the same cast-to-CSceneToy rule as the others.
/// </summary>
public interface ISceneToyTMT
{
	public Motion.IMotionTMT? Motion
	{
		get => ((GBX.NET.Engines.Scene.CSceneToy)this).Motion;
		set => ((GBX.NET.Engines.Scene.CSceneToy)this).Motion = value is not null ? value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.") : null;
	}

	public IReadOnlyList<ISceneObjectLinkTMT>? ObjectLink
	{
		get => ((GBX.NET.Engines.Scene.CSceneToy)this).ObjectLink is not null ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMT>(((GBX.NET.Engines.Scene.CSceneToy)this).GetObjectLinkInterfaceReferences) : null;
		set => ((GBX.NET.Engines.Scene.CSceneToy)this).ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMT>(value));
	}
}

/// <summary>
/// This view follows the same cast-to-CSceneToy rule as the others.
/// </summary>
public interface ISceneToyMP4
{
	public Motion.IMotionMP4? Motion
	{
		get => ((GBX.NET.Engines.Scene.CSceneToy)this).Motion;
		set => ((GBX.NET.Engines.Scene.CSceneToy)this).Motion = value is not null ? value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.") : null;
	}

	public IReadOnlyList<ISceneObjectLinkMP4>? ObjectLink
	{
		get => ((GBX.NET.Engines.Scene.CSceneToy)this).ObjectLink is not null ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, ISceneObjectLinkMP4>(((GBX.NET.Engines.Scene.CSceneToy)this).GetObjectLinkInterfaceReferences) : null;
		set => ((GBX.NET.Engines.Scene.CSceneToy)this).ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, ISceneObjectLinkMP4>(value));
	}
}

/// <summary>
/// Unlike the other views, this one declares only Motion, so a toy's object links cannot be read or
/// set through it.
/// </summary>
public interface ISceneToyTM2020
{
	public Motion.IMotionTM2020? Motion
	{
		get => ((GBX.NET.Engines.Scene.CSceneToy)this).Motion;
		// Null clears the motion, and any value other than a CMotion throws ArgumentException.
		set => ((GBX.NET.Engines.Scene.CSceneToy)this).Motion = value is not null ? value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.") : null;
	}
}
