/*
 * Exposes one scene node type under eleven interface views by adapting the Motion and ObjectLink
 * members it inherits, since this class declares neither. Each Motion adapter returns the stored
 * CMotion typed as that interface, and its setter accepts only null or a CMotion. Each ObjectLink
 * adapter wraps the stored list in a new ScopedNodeList view when read, and converts an incoming
 * interface list back into nodes when written. GetId and DeepCloneFields hook the type into the
 * base node machinery without adding state of its own.
 */
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Serialization;
using System;
using System.Collections.Generic;

namespace GBX.NET.Engines.Scene;

/// <summary>
/// Every interface listed here is implemented explicitly below, so its Motion and ObjectLink are
/// reachable only through a reference of that interface type.
/// </summary>
public class CSceneToy : CSceneMobil, IClass, Interfaces.Scene.ISceneToyTM10, Interfaces.Scene.ISceneToyTMPU, Interfaces.Scene.ISceneToyTMSX, Interfaces.Scene.ISceneToyTMNESWC, Interfaces.Scene.ISceneToyTMU, Interfaces.Scene.ISceneToyVSK5, Interfaces.Scene.ISceneToyTMF, Interfaces.Scene.ISceneToyMP3, Interfaces.Scene.ISceneToyTMT, Interfaces.Scene.ISceneToyMP4, Interfaces.Scene.ISceneToyTM2020
{
	#region Static Fields

	/// <summary>
	/// The static Id is the single source for this class's identifier, and GetId reads it.
	/// </summary>
	public static uint Id => 0x0A012000;

	#endregion

	#region Methods

	/// <summary>
	/// The instance override returns the static Id, so code holding a base-typed reference gets the
	/// same value as code reading CSceneToy.Id directly.
	/// </summary>
	internal override uint GetId() => Id;

	/// <summary>
	/// The class adds no fields, so whatever the clone receives comes from the base implementation
	/// called here.
	/// </summary>
	internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
	{
		base.DeepCloneFields(clone, context);
	}

	#endregion

	/// <summary>
	/// A null value clears Motion. Otherwise `value as CMotion` yields null for any object that
	/// only implements IMotionTM10, and the `??` then throws ArgumentException. For example, a
	/// hand-written IMotionTM10 class is rejected rather than stored.
	/// </summary>
	IMotionTM10 Interfaces.Scene.ISceneToyTM10.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTM10> Interfaces.Scene.ISceneToyTM10.ObjectLink
	{
		// A null stored list reads as null. Otherwise every read builds a new ScopedNodeList over
		// GetObjectLinkInterfaceReferences, passing true and the property name, so two reads do
		// not return the same list object.
		get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTM10>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		// The nodes produced by ToNodes (called with false) feed a target-typed new, which builds
		// a fresh instance of ObjectLink's declared type. The stored list is replaced, not edited
		// in place, and null clears it.
		set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTM10>(value, false));
	}

	/// <summary>
	/// Same null-or-CMotion rule as the TM10 adapter, exposed as IMotionTMPU.
	/// </summary>
	IMotionTMPU Interfaces.Scene.ISceneToyTMPU.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTMPU> Interfaces.Scene.ISceneToyTMPU.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMPU>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		// Same replacement rule as the TM10 setter, with elements converted from
		// ISceneObjectLinkTMPU.
		set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMPU>(value, false));
	}

	/// <summary>
	/// Only a CMotion or null is accepted, exactly as for the other Motion adapters.
	/// </summary>
	IMotionTMSX Interfaces.Scene.ISceneToyTMSX.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTMSX> Interfaces.Scene.ISceneToyTMSX.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMSX>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMSX>(value, false));
	}

	/// <summary>
	/// Same CMotion check, here for IMotionTMNESWC.
	/// </summary>
	IMotionTMNESWC Interfaces.Scene.ISceneToyTMNESWC.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTMNESWC> Interfaces.Scene.ISceneToyTMNESWC.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMNESWC>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMNESWC>(value, false));
	}

	/// <summary>
	/// Same CMotion check, here for IMotionTMU.
	/// </summary>
	IMotionTMU Interfaces.Scene.ISceneToyTMU.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTMU> Interfaces.Scene.ISceneToyTMU.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMU>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMU>(value, false));
	}

	/// <summary>
	/// Same CMotion check, here for IMotionVSK5.
	/// </summary>
	IMotionVSK5 Interfaces.Scene.ISceneToyVSK5.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	IReadOnlyList<Interfaces.Scene.ISceneObjectLinkVSK5> Interfaces.Scene.ISceneToyVSK5.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkVSK5>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkVSK5>(value, false));
	}

	/// <summary>
	/// Same CMotion check, here for IMotionTMF.
	/// </summary>
	IMotionTMF Interfaces.Scene.ISceneToyTMF.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTMF> Interfaces.Scene.ISceneToyTMF.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMF>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMF>(value, false));
	}

	/// <summary>
	/// Same CMotion check, here for IMotionMP3.
	/// </summary>
	IMotionMP3 Interfaces.Scene.ISceneToyMP3.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	IReadOnlyList<Interfaces.Scene.ISceneObjectLinkMP3> Interfaces.Scene.ISceneToyMP3.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkMP3>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkMP3>(value, false));
	}

	/// <summary>
	/// Same CMotion check, here for IMotionTMT.
	/// </summary>
	IMotionTMT Interfaces.Scene.ISceneToyTMT.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTMT> Interfaces.Scene.ISceneToyTMT.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMT>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMT>(value, false));
	}

	/// <summary>
	/// Same CMotion check, here for IMotionMP4.
	/// </summary>
	IMotionMP4 Interfaces.Scene.ISceneToyMP4.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	IReadOnlyList<Interfaces.Scene.ISceneObjectLinkMP4> Interfaces.Scene.ISceneToyMP4.ObjectLink
	{
		// Like every ObjectLink getter here, this one returns a fresh view per read, typed as
		// ISceneObjectLinkMP4.
		get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkMP4>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkMP4>(value, false));
	}

	/// <summary>
	/// The ISceneToyTM2020 view adapts only Motion in this class, with the same rule that a
	/// non-CMotion value throws ArgumentException.
	/// </summary>
	IMotionTM2020 Interfaces.Scene.ISceneToyTM2020.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
