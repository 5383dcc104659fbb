/*
 * Exposes one engine node class under a fixed class id and adapts it to eleven game-versioned
 * interfaces plus a base interface, all backed by the same members: CreateScript, Layout,
 * LegacyStyle, Motion and ObjectLink. Each versioned property is an explicit implementation. It
 * reads the concrete member directly, and on write it narrows the interface value back to its
 * concrete node type. All versions therefore share one state, and a change made through any
 * interface is seen by the others. The MP3, TMT, MP4 and TM2020 interfaces expose fewer members,
 * and TM2020 has no ObjectLink. Deep cloning defers entirely to the base class.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Scene;
using GBX.NET.Exceptions;
using GBX.NET.Interfaces;
using GBX.NET.Serialization;
using System;
using System.Buffers;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using TmEssentials;
using IMwCmdBlockMainTM10 = GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTM10;
using IMwCmdBlockMainTMF = GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMF;
using IMwCmdBlockMainTMNESWC = GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMNESWC;
using IMwCmdBlockMainTMPU = GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMPU;
using IMwCmdBlockMainTMSX = GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMSX;
using IMwCmdBlockMainTMU = GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMU;
using IMwCmdBlockMainVSK5 = GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainVSK5;
using IControlLayoutMP4 = GBX.NET.Interfaces.Control.IControlLayoutMP4;
using IControlLayoutTM10 = GBX.NET.Interfaces.Control.IControlLayoutTM10;
using IControlLayoutTM2020 = GBX.NET.Interfaces.Control.IControlLayoutTM2020;
using IControlLayoutTMF = GBX.NET.Interfaces.Control.IControlLayoutTMF;
using IControlLayoutTMNESWC = GBX.NET.Interfaces.Control.IControlLayoutTMNESWC;
using IControlLayoutTMPU = GBX.NET.Interfaces.Control.IControlLayoutTMPU;
using IControlLayoutTMSX = GBX.NET.Interfaces.Control.IControlLayoutTMSX;
using IControlLayoutTMT = GBX.NET.Interfaces.Control.IControlLayoutTMT;
using IControlLayoutTMU = GBX.NET.Interfaces.Control.IControlLayoutTMU;
using IControlLayoutVSK5 = GBX.NET.Interfaces.Control.IControlLayoutVSK5;
using IControlStyleMP3 = GBX.NET.Interfaces.Control.IControlStyleMP3;
using IControlStyleMP4 = GBX.NET.Interfaces.Control.IControlStyleMP4;
using IControlStyleTM10 = GBX.NET.Interfaces.Control.IControlStyleTM10;
using IControlStyleTM2020 = GBX.NET.Interfaces.Control.IControlStyleTM2020;
using IControlStyleTMF = GBX.NET.Interfaces.Control.IControlStyleTMF;
using IControlStyleTMNESWC = GBX.NET.Interfaces.Control.IControlStyleTMNESWC;
using IControlStyleTMPU = GBX.NET.Interfaces.Control.IControlStyleTMPU;
using IControlStyleTMSX = GBX.NET.Interfaces.Control.IControlStyleTMSX;
using IControlStyleTMT = GBX.NET.Interfaces.Control.IControlStyleTMT;
using IControlStyleTMU = GBX.NET.Interfaces.Control.IControlStyleTMU;
using IControlStyleVSK5 = GBX.NET.Interfaces.Control.IControlStyleVSK5;
using IMotionMP3 = GBX.NET.Interfaces.Motion.IMotionMP3;
using IMotionMP4 = GBX.NET.Interfaces.Motion.IMotionMP4;
using IMotionTM10 = GBX.NET.Interfaces.Motion.IMotionTM10;
using IMotionTM2020 = GBX.NET.Interfaces.Motion.IMotionTM2020;
using IMotionTMF = GBX.NET.Interfaces.Motion.IMotionTMF;
using IMotionTMNESWC = GBX.NET.Interfaces.Motion.IMotionTMNESWC;
using IMotionTMPU = GBX.NET.Interfaces.Motion.IMotionTMPU;
using IMotionTMSX = GBX.NET.Interfaces.Motion.IMotionTMSX;
using IMotionTMT = GBX.NET.Interfaces.Motion.IMotionTMT;
using IMotionTMU = GBX.NET.Interfaces.Motion.IMotionTMU;
using IMotionVSK5 = GBX.NET.Interfaces.Motion.IMotionVSK5;
using ISceneObjectLinkMP3 = GBX.NET.Interfaces.Scene.ISceneObjectLinkMP3;
using ISceneObjectLinkMP4 = GBX.NET.Interfaces.Scene.ISceneObjectLinkMP4;
using ISceneObjectLinkTM10 = GBX.NET.Interfaces.Scene.ISceneObjectLinkTM10;
using ISceneObjectLinkTM2020 = GBX.NET.Interfaces.Scene.ISceneObjectLinkTM2020;
using ISceneObjectLinkTMF = GBX.NET.Interfaces.Scene.ISceneObjectLinkTMF;
using ISceneObjectLinkTMNESWC = GBX.NET.Interfaces.Scene.ISceneObjectLinkTMNESWC;
using ISceneObjectLinkTMPU = GBX.NET.Interfaces.Scene.ISceneObjectLinkTMPU;
using ISceneObjectLinkTMSX = GBX.NET.Interfaces.Scene.ISceneObjectLinkTMSX;
using ISceneObjectLinkTMT = GBX.NET.Interfaces.Scene.ISceneObjectLinkTMT;
using ISceneObjectLinkTMU = GBX.NET.Interfaces.Scene.ISceneObjectLinkTMU;
using ISceneObjectLinkVSK5 = GBX.NET.Interfaces.Scene.ISceneObjectLinkVSK5;

namespace GBX.NET.Engines.Game;

/// <summary>
/// CGameControlCardProfile (0x030C7000)
/// </summary>
public partial class CGameControlCardProfile : CGameControlCard, IClass,
	Interfaces.Game.IGameControlCardProfile,
	Interfaces.Game.IGameControlCardProfileTM10,
	Interfaces.Game.IGameControlCardProfileTMPU,
	Interfaces.Game.IGameControlCardProfileTMSX,
	Interfaces.Game.IGameControlCardProfileTMNESWC,
	Interfaces.Game.IGameControlCardProfileTMU,
	Interfaces.Game.IGameControlCardProfileVSK5,
	Interfaces.Game.IGameControlCardProfileTMF,
	Interfaces.Game.IGameControlCardProfileMP3,
	Interfaces.Game.IGameControlCardProfileTMT,
	Interfaces.Game.IGameControlCardProfileMP4,
	Interfaces.Game.IGameControlCardProfileTM2020
{
	#region Static

	/// <summary>
	/// Static class id. The new modifier hides the base class's Id, so code typed as this class
	/// gets this value rather than the parent's.
	/// </summary>
	public static new uint Id => 0x030C7000;

	#endregion

	#region Methods

	/// <inheritdoc/>
	internal override uint GetId()
	{
		// Returns the static Id through virtual dispatch, so a node held as a base-typed reference
		// still reports this class's id.
		return Id;
	}

	/// <inheritdoc/>
	internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
	{
		// Only the base class's fields are copied. This override adds nothing of its own, so any
		// field that must survive a deep clone has to be copied here, after this call.
		base.DeepCloneFields(clone, context);
	}

	#endregion


	// Interfaces

	#region IGameControlCardProfileTM10

	IMwCmdBlockMainTM10? Interfaces.Game.IGameControlCardProfileTM10.CreateScript
	{
		// Returns the shared CreateScript unchanged. The concrete node converts implicitly to the
		// versioned interface, and null passes straight through.
		get => CreateScript;
		// Only a concrete CMwCmdBlockMain or null is stored. Any other implementation of the
		// interface throws ArgumentException naming value. The switch is evaluated before the
		// assignment, so CreateScript keeps its old value when it throws.
		set => CreateScript = value switch
		{
			CMwCmdBlockMain n => n,
			null => null,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value)),
		};
	}

	/// <summary>
	/// Every versioned Layout property reads and writes this same Layout member. A value set here
	/// is returned by the TMF or MP4 views as well.
	/// </summary>
	IControlLayoutTM10? Interfaces.Game.IGameControlCardProfileTM10.Layout
	{
		// Returns the concrete layout as the TM10 interface; the getter does no copying or
		// wrapping.
		get => Layout;
		// Example: a CControlLayout instance is stored as is, and null clears Layout. A separate
		// class that merely implements IControlLayoutTM10 throws, and Layout is left untouched.
		set => Layout = value switch
		{
			CControlLayout n => n,
			null => null,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value)),
		};
	}

	/// <summary>
	/// LegacyStyle and Motion are the two members that appear in all eleven versioned interfaces
	/// here.
	/// </summary>
	IControlStyleTM10? Interfaces.Game.IGameControlCardProfileTM10.LegacyStyle
	{
		get => LegacyStyle;
		// Narrows to CControlStyle with the same three-way switch. The null arm is what allows
		// callers to clear the style.
		set => LegacyStyle = value switch
		{
			CControlStyle n => n,
			null => null,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value)),
		};
	}

	/// <summary>
	/// Motion is shared by every versioned view, so a value read here is the same node object any
	/// other view returns.
	/// </summary>
	IMotionTM10? Interfaces.Game.IGameControlCardProfileTM10.Motion
	{
		get => Motion;
		// Only a CMotion node is accepted. Any other IMotionTM10 implementation causes an
		// ArgumentException before assignment.
		set => Motion = value switch
		{
			CMotion n => n,
			null => null,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value)),
		};
	}

	/// <summary>
	/// The list view is opened with original set to true, so null entries in ObjectLink are passed
	/// through to callers instead of being rejected.
	/// </summary>
	IReadOnlyList<ISceneObjectLinkTM10>? Interfaces.Game.IGameControlCardProfileTM10.ObjectLink
	{
		// Returns null only when ObjectLink itself is null. Otherwise every read builds a fresh
		// ScopedNodeList over GetObjectLinkInterfaceReferences, so two reads give different
		// wrapper objects and comparing them by reference fails.
		get => ObjectLink is not null
			? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(GetObjectLinkInterfaceReferences, original: true, "ObjectLink")
			: null;
		// Assigning replaces the whole ObjectLink collection with a newly constructed one instead
		// of editing the existing collection. Converting each item to CSceneObjectLink is left to
		// ToNodes, and null clears ObjectLink.
		set => ObjectLink = value is null
			? null
			: new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>());
	}

	#endregion

	#region IGameControlCardProfileTMPU

	/// <summary>
	/// The TMPU view repeats the TM10 pattern. Each versioned interface declares its own property
	/// types, so every one needs its own explicit member.
	/// </summary>
	IMwCmdBlockMainTMPU? Interfaces.Game.IGameControlCardProfileTMPU.CreateScript
	{
		get => CreateScript;
		// Same guard as the other CreateScript setters: only CMwCmdBlockMain or null, otherwise
		// ArgumentException before CreateScript changes.
		set => CreateScript = value switch
		{
			CMwCmdBlockMain n => n,
			null => null,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value)),
		};
	}

	IControlLayoutTMPU? Interfaces.Game.IGameControlCardProfileTMPU.Layout
	{
		get => Layout;
		// Writes through to the single shared Layout, so a layout set via TMPU is what every other
		// Layout view returns.
		set => Layout = value switch
		{
			CControlLayout n => n,
			null => null,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value)),
		};
	}

	IControlStyleTMPU? Interfaces.Game.IGameControlCardProfileTMPU.LegacyStyle
	{
		get => LegacyStyle;
		// Non-CControlStyle implementations are rejected here just as in the other versions, so
		// all views hold only concrete style nodes.
		set => LegacyStyle = value switch
		{
			CControlStyle n => n,
			null => null,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value)),
		};
	}

	IMotionTMPU? Interfaces.Game.IGameControlCardProfileTMPU.Motion
	{
		get => Motion;
		// Stores the CMotion node itself, not a copy, in the shared Motion member.
		set => Motion = value switch
		{
			CMotion n => n,
			null => null,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value)),
		};
	}

	IReadOnlyList<ISceneObjectLinkTMPU>? Interfaces.Game.IGameControlCardProfileTMPU.ObjectLink
	{
		// Yields null, not an empty list, when ObjectLink is null, so callers must check for null
		// before enumerating.
		get => ObjectLink is not null
			? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(GetObjectLinkInterfaceReferences, original: true, "ObjectLink")
			: null;
		// An empty input list stores a new empty collection, which differs from passing null,
		// because null clears ObjectLink.
		set => ObjectLink = value is null
			? null
			: new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>());
	}

	#endregion

	#region IGameControlCardProfileTMSX

	IMwCmdBlockMainTMSX? Interfaces.Game.IGameControlCardProfileTMSX.CreateScript
	{
		get => CreateScript;
		// TMSX CreateScript follows the same narrowing to CMwCmdBlockMain. A mismatched
		// implementation throws and leaves the member as it was.
		set => CreateScript = value switch
		{
			CMwCmdBlockMain n => n,
			null => null,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value)),
		};
	}

	IControlLayoutTMSX? Interfaces.Game.IGameControlCardProfileTMSX.Layout
	{
		get => Layout;
		// Shares Layout with all other versions, so a layout set through TMSX is the one any other
		// Layout view returns.
		set => Layout = value switch
		{
			CControlLayout n => n,
			null => null,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value)),
		};
	}

	IControlStyleTMSX? Interfaces.Game.IGameControlCardProfileTMSX.LegacyStyle
	{
		get => LegacyStyle;
		// Null clears LegacyStyle for every version at once, since they all point at the one
		// member.
		set => LegacyStyle = value switch
		{
			CControlStyle n => n,
			null => null,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value)),
		};
	}

	IMotionTMSX? Interfaces.Game.IGameControlCardProfileTMSX.Motion
	{
		get => Motion;
		// Narrowing to CMotion keeps the shared member a concrete node whichever interface last
		// wrote it.
		set => Motion = value switch
		{
			CMotion n => n,
			null => null,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value)),
		};
	}

	IReadOnlyList<ISceneObjectLinkTMSX>? Interfaces.Game.IGameControlCardProfileTMSX.ObjectLink
	{
		// A new list wrapper is created on every access, so holding on to one and reading
		// ObjectLink again does not give back the same object.
		get => ObjectLink is not null
			? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(GetObjectLinkInterfaceReferences, original: true, "ObjectLink")
			: null;
		// The ISceneObjectLinkTMSX type argument tells ToNodes which interface items to turn into
		// CSceneObjectLink nodes.
		set => ObjectLink = value is null
			? null
			: new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>());
	}

	#endregion

	#region IGameControlCardProfileTMNESWC

	IMwCmdBlockMainTMNESWC? Interfaces.Game.IGameControlCardProfileTMNESWC.CreateScript
	{
		get => CreateScript;
		// TMNESWC CreateScript writes the same member as the TM10 to TMF views.
		set => CreateScript = value switch
		{
			CMwCmdBlockMain n => n,
			null => null,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value)),
		};
	}

	IControlLayoutTMNESWC? Interfaces.Game.IGameControlCardProfileTMNESWC.Layout
	{
		get => Layout;
		// Same Layout narrowing; an ArgumentException here names the value parameter.
		set => Layout = value switch
		{
			CControlLayout n => n,
			null => null,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value)),
		};
	}

	IControlStyleTMNESWC? Interfaces.Game.IGameControlCardProfileTMNESWC.LegacyStyle
	{
		get => LegacyStyle;
		// Style is shared across versions through this one member, with the same three-way switch.
		set => LegacyStyle = value switch
		{
			CControlStyle n => n,
			null => null,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value)),
		};
	}

	IMotionTMNESWC? Interfaces.Game.IGameControlCardProfileTMNESWC.Motion
	{
		get => Motion;
		// Motion is set only from a concrete CMotion or cleared with null.
		set => Motion = value switch
		{
			CMotion n => n,
			null => null,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value)),
		};
	}

	IReadOnlyList<ISceneObjectLinkTMNESWC>? Interfaces.Game.IGameControlCardProfileTMNESWC.ObjectLink
	{
		// Null ObjectLink maps to a null list here as well, never to an empty view.
		get => ObjectLink is not null
			? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(GetObjectLinkInterfaceReferences, original: true, "ObjectLink")
			: null;
		// Replaces ObjectLink wholesale from the converted TMNESWC items.
		set => ObjectLink = value is null
			? null
			: new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>());
	}

	#endregion

	#region IGameControlCardProfileTMU

	IMwCmdBlockMainTMU? Interfaces.Game.IGameControlCardProfileTMU.CreateScript
	{
		get => CreateScript;
		// TMU CreateScript uses the same guarded write as the other versions.
		set => CreateScript = value switch
		{
			CMwCmdBlockMain n => n,
			null => null,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value)),
		};
	}

	IControlLayoutTMU? Interfaces.Game.IGameControlCardProfileTMU.Layout
	{
		get => Layout;
		// Layout writes from TMU land in the shared member and are visible through every other
		// version.
		set => Layout = value switch
		{
			CControlLayout n => n,
			null => null,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value)),
		};
	}

	IControlStyleTMU? Interfaces.Game.IGameControlCardProfileTMU.LegacyStyle
	{
		get => LegacyStyle;
		// A style object that is not a CControlStyle throws before LegacyStyle is reassigned.
		set => LegacyStyle = value switch
		{
			CControlStyle n => n,
			null => null,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value)),
		};
	}

	IMotionTMU? Interfaces.Game.IGameControlCardProfileTMU.Motion
	{
		get => Motion;
		// Stores the given CMotion, or null, in the shared Motion member.
		set => Motion = value switch
		{
			CMotion n => n,
			null => null,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value)),
		};
	}

	IReadOnlyList<ISceneObjectLinkTMU>? Interfaces.Game.IGameControlCardProfileTMU.ObjectLink
	{
		// Each read builds a new ScopedNodeList typed to ISceneObjectLinkTMU over the same
		// references source.
		get => ObjectLink is not null
			? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(GetObjectLinkInterfaceReferences, original: true, "ObjectLink")
			: null;
		// A null value clears ObjectLink, and any other value becomes a freshly constructed
		// collection.
		set => ObjectLink = value is null
			? null
			: new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>());
	}

	#endregion

	#region IGameControlCardProfileVSK5

	IMwCmdBlockMainVSK5? Interfaces.Game.IGameControlCardProfileVSK5.CreateScript
	{
		get => CreateScript;
		// VSK5 CreateScript follows the same guard.
		set => CreateScript = value switch
		{
			CMwCmdBlockMain n => n,
			null => null,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value)),
		};
	}

	IControlLayoutVSK5? Interfaces.Game.IGameControlCardProfileVSK5.Layout
	{
		get => Layout;
		// Writes the shared Layout after checking that the value is a concrete CControlLayout.
		set => Layout = value switch
		{
			CControlLayout n => n,
			null => null,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value)),
		};
	}

	IControlStyleVSK5? Interfaces.Game.IGameControlCardProfileVSK5.LegacyStyle
	{
		get => LegacyStyle;
		// Same narrowing for LegacyStyle; null is a valid way to clear it.
		set => LegacyStyle = value switch
		{
			CControlStyle n => n,
			null => null,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value)),
		};
	}

	IMotionVSK5? Interfaces.Game.IGameControlCardProfileVSK5.Motion
	{
		get => Motion;
		// Only a concrete CMotion is stored.
		set => Motion = value switch
		{
			CMotion n => n,
			null => null,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value)),
		};
	}

	IReadOnlyList<ISceneObjectLinkVSK5>? Interfaces.Game.IGameControlCardProfileVSK5.ObjectLink
	{
		// Returns null for a null ObjectLink, otherwise a new VSK5-typed view.
		get => ObjectLink is not null
			? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(GetObjectLinkInterfaceReferences, original: true, "ObjectLink")
			: null;
		// Replaces the collection rather than merging it with the existing entries.
		set => ObjectLink = value is null
			? null
			: new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>());
	}

	#endregion

	#region IGameControlCardProfileTMF

	IMwCmdBlockMainTMF? Interfaces.Game.IGameControlCardProfileTMF.CreateScript
	{
		get => CreateScript;
		// TMF is the last version in this class to expose CreateScript; MP3, TMT, MP4 and TM2020
		// have no CreateScript member here.
		set => CreateScript = value switch
		{
			CMwCmdBlockMain n => n,
			null => null,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value)),
		};
	}

	IControlLayoutTMF? Interfaces.Game.IGameControlCardProfileTMF.Layout
	{
		get => Layout;
		// Same shared Layout write as the other versions.
		set => Layout = value switch
		{
			CControlLayout n => n,
			null => null,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value)),
		};
	}

	IControlStyleTMF? Interfaces.Game.IGameControlCardProfileTMF.LegacyStyle
	{
		get => LegacyStyle;
		// LegacyStyle guard as in the other versions.
		set => LegacyStyle = value switch
		{
			CControlStyle n => n,
			null => null,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value)),
		};
	}

	IMotionTMF? Interfaces.Game.IGameControlCardProfileTMF.Motion
	{
		get => Motion;
		// Motion guard as in the other versions.
		set => Motion = value switch
		{
			CMotion n => n,
			null => null,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value)),
		};
	}

	IReadOnlyList<ISceneObjectLinkTMF>? Interfaces.Game.IGameControlCardProfileTMF.ObjectLink
	{
		// A fresh TMF-typed list is created per read, or null when ObjectLink is null.
		get => ObjectLink is not null
			? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(GetObjectLinkInterfaceReferences, original: true, "ObjectLink")
			: null;
		// Null clears ObjectLink; any other list is converted into a new collection.
		set => ObjectLink = value is null
			? null
			: new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>());
	}

	#endregion

	#region IGameControlCardProfileMP3

	/// <summary>
	/// The MP3 view has no CreateScript or Layout, only LegacyStyle, Motion and ObjectLink.
	/// </summary>
	IControlStyleMP3? Interfaces.Game.IGameControlCardProfileMP3.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value switch
		{
			CControlStyle n => n,
			null => null,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value)),
		};
	}

	IMotionMP3? Interfaces.Game.IGameControlCardProfileMP3.Motion
	{
		get => Motion;
		// Writes the same Motion member that every other version reads.
		set => Motion = value switch
		{
			CMotion n => n,
			null => null,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value)),
		};
	}

	IReadOnlyList<ISceneObjectLinkMP3>? Interfaces.Game.IGameControlCardProfileMP3.ObjectLink
	{
		// The MP3-typed list is built the same way as in the other versions, over
		// GetObjectLinkInterfaceReferences.
		get => ObjectLink is not null
			? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(GetObjectLinkInterfaceReferences, original: true, "ObjectLink")
			: null;
		// Assigning through MP3 replaces ObjectLink for every version.
		set => ObjectLink = value is null
			? null
			: new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>());
	}

	#endregion

	#region IGameControlCardProfileTMT

	/// <summary>
	/// TMT brings back Layout but still has no CreateScript.
	/// </summary>
	IControlLayoutTMT? Interfaces.Game.IGameControlCardProfileTMT.Layout
	{
		get => Layout;
		set => Layout = value switch
		{
			CControlLayout n => n,
			null => null,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value)),
		};
	}

	IControlStyleTMT? Interfaces.Game.IGameControlCardProfileTMT.LegacyStyle
	{
		get => LegacyStyle;
		// Only a concrete CControlStyle or null is stored.
		set => LegacyStyle = value switch
		{
			CControlStyle n => n,
			null => null,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value)),
		};
	}

	IMotionTMT? Interfaces.Game.IGameControlCardProfileTMT.Motion
	{
		get => Motion;
		// Only a concrete CMotion or null is stored.
		set => Motion = value switch
		{
			CMotion n => n,
			null => null,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value)),
		};
	}

	IReadOnlyList<ISceneObjectLinkTMT>? Interfaces.Game.IGameControlCardProfileTMT.ObjectLink
	{
		// Null is returned when ObjectLink is null; otherwise a new TMT-typed view is built.
		get => ObjectLink is not null
			? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(GetObjectLinkInterfaceReferences, original: true, "ObjectLink")
			: null;
		// The collection is replaced with one converted from the TMT items.
		set => ObjectLink = value is null
			? null
			: new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>());
	}

	#endregion

	#region IGameControlCardProfileMP4

	IControlLayoutMP4? Interfaces.Game.IGameControlCardProfileMP4.Layout
	{
		get => Layout;
		// MP4 exposes the same four members as TMT, backed by the same state.
		set => Layout = value switch
		{
			CControlLayout n => n,
			null => null,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value)),
		};
	}

	IControlStyleMP4? Interfaces.Game.IGameControlCardProfileMP4.LegacyStyle
	{
		get => LegacyStyle;
		// Same LegacyStyle guard.
		set => LegacyStyle = value switch
		{
			CControlStyle n => n,
			null => null,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value)),
		};
	}

	IMotionMP4? Interfaces.Game.IGameControlCardProfileMP4.Motion
	{
		get => Motion;
		// Same Motion guard.
		set => Motion = value switch
		{
			CMotion n => n,
			null => null,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value)),
		};
	}

	IReadOnlyList<ISceneObjectLinkMP4>? Interfaces.Game.IGameControlCardProfileMP4.ObjectLink
	{
		// A fresh MP4-typed view is built on every read.
		get => ObjectLink is not null
			? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(GetObjectLinkInterfaceReferences, original: true, "ObjectLink")
			: null;
		// Null clears ObjectLink for all versions at once.
		set => ObjectLink = value is null
			? null
			: new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>());
	}

	#endregion

	#region IGameControlCardProfileTM2020

	/// <summary>
	/// TM2020 has only Layout, LegacyStyle and Motion; ObjectLink cannot be read or set through
	/// this interface.
	/// </summary>
	IControlLayoutTM2020? Interfaces.Game.IGameControlCardProfileTM2020.Layout
	{
		get => Layout;
		set => Layout = value switch
		{
			CControlLayout n => n,
			null => null,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value)),
		};
	}

	IControlStyleTM2020? Interfaces.Game.IGameControlCardProfileTM2020.LegacyStyle
	{
		get => LegacyStyle;
		// The same narrowing rule holds: an ArgumentException is thrown before assignment for any
		// style that is not a CControlStyle.
		set => LegacyStyle = value switch
		{
			CControlStyle n => n,
			null => null,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value)),
		};
	}

	IMotionTM2020? Interfaces.Game.IGameControlCardProfileTM2020.Motion
	{
		get => Motion;
		// This setter keeps Motion a concrete CMotion or null, whichever of the eleven views wrote
		// it.
		set => Motion = value switch
		{
			CMotion n => n,
			null => null,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value)),
		};
	}

	#endregion
}
