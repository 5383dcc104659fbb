/*
 * Exposes one shared set of node properties (CreateScript, Layout, LegacyStyle, Motion and
 * ObjectLink) through a separate typed interface for each game version. Every region below is a
 * thin view onto the same backing properties, so a value set through one version's interface is
 * what every other version's interface reads back. Getters hand out the stored node as the
 * version's interface type. Setters take an interface value and store it only if it is the
 * matching concrete GBX.NET node class; otherwise they throw. ObjectLink is converted in both
 * directions between an interface list and the node reference list the class stores.
 */
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces;
using GBX.NET.Interfaces.Control;
using GBX.NET.Serialization;
using System;
using System.Collections.Generic;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Engines.Control;

/// <summary>
/// CControlTrackManiaBigScores (0x2408D000)
/// </summary>
public partial class CControlTrackManiaBigScores : CControlFrame, IClass, IControlTrackManiaBigScoresTM10, IControlTrackManiaBigScoresTMPU, IControlTrackManiaBigScoresTMSX, IControlTrackManiaBigScoresTMNESWC, IControlTrackManiaBigScoresTMU, IControlTrackManiaBigScoresVSK5, IControlTrackManiaBigScoresTMF, IControlTrackManiaBigScoresMP3, IControlTrackManiaBigScoresTMT, IControlTrackManiaBigScoresMP4, IControlTrackManiaBigScoresTM2020
{
	/// <summary>
	/// CControlTrackManiaBigScores (0x2408D000)
	/// </summary>
	public static uint Id => 0x2408D000;
	
	/// <summary>
	/// Returns the static Id through the instance, so code holding this node as a base class still
	/// gets 0x2408D000 rather than a base class id.
	/// </summary>
	internal override uint GetId() => Id;
	
	/// <summary>
	/// Nothing is copied here beyond what the base call copies, so cloning this node clones only
	/// what CControlFrame and its ancestors handle.
	/// </summary>
	internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
	{
		// Copies the inherited fields from this node into the clone using the shared context.
		base.DeepCloneFields(clone, context);
	}

	#region IControlTrackManiaBigScoresTM10

	/// <summary>
	/// Explicit implementation, so this typed view is reached only through an
	/// IControlTrackManiaBigScoresTM10 reference and does not clash with the other versions'
	/// CreateScript members.
	/// </summary>
	IMwCmdBlockMainTM10? IControlTrackManiaBigScoresTM10.CreateScript
	{
		get => CreateScript;
		// Null clears the property. A non-null value must be a CMwCmdBlockMain. If the cast fails,
		// the throw happens while the right side is evaluated, before the assignment, so the
		// stored CreateScript keeps its previous value. For example, a custom class that
		// implements IMwCmdBlockMainTM10 but is not a CMwCmdBlockMain raises ArgumentException and
		// leaves the node unchanged.
		set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	/// <summary>
	/// Reads and writes the same Layout as every other version's Layout member.
	/// </summary>
	IControlLayoutTM10? IControlTrackManiaBigScoresTM10.Layout
	{
		get => Layout;
		// Same null-or-cast rule as CreateScript. Only a CControlLayout is accepted, and a failed
		// cast throws before anything is stored.
		set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// LegacyStyle is backed by one property shared by all eleven interfaces implemented here.
	/// </summary>
	IControlStyleTM10? IControlTrackManiaBigScoresTM10.LegacyStyle
	{
		get => LegacyStyle;
		// Accepts only a CControlStyle or null. Any other implementation of the style interface
		// throws ArgumentException and leaves LegacyStyle unchanged.
		set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// Motion follows the same pattern on one line: null clears, a CMotion is stored, and any other
	/// implementation throws before assignment.
	/// </summary>
	IMotionTM10? IControlTrackManiaBigScoresTM10.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	IReadOnlyList<ISceneObjectLinkTM10>? IControlTrackManiaBigScoresTM10.ObjectLink
	{
		// Each read creates a new ScopedNodeList over GetObjectLinkInterfaceReferences instead of
		// handing out the stored list. Callers should not expect two reads to return the same list
		// object. Null is returned only when ObjectLink itself is null, so a null result and an
		// empty list stay distinguishable.
		get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(GetObjectLinkInterfaceReferences, true, "ObjectLink") : null;
		// Assigning a list replaces ObjectLink with a new NodeRefList built by
		// NodeInterfaceReferences.ToNodes from the given interface items. Assigning null sets
		// ObjectLink to null rather than to an empty list.
		set => ObjectLink = value is not null ? new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>(value, false)) : null;
	}

	#endregion

	#region IControlTrackManiaBigScoresTMPU

	/// <summary>
	/// Same mapping as the TM10 region. Here the property types carry no nullable marker, but the
	/// setter still treats null as "clear".
	/// </summary>
	IMwCmdBlockMainTMPU IControlTrackManiaBigScoresTMPU.CreateScript
	{
		get => CreateScript;
		// Null clears CreateScript. Any value that is not a CMwCmdBlockMain throws before the
		// store.
		set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	IControlLayoutTMPU IControlTrackManiaBigScoresTMPU.Layout
	{
		get => Layout;
		set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlStyleTMPU IControlTrackManiaBigScoresTMPU.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// Motion stays nullable in this interface, unlike CreateScript, Layout and LegacyStyle above.
	/// </summary>
	IMotionTMPU? IControlTrackManiaBigScoresTMPU.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	IReadOnlyList<ISceneObjectLinkTMPU>? IControlTrackManiaBigScoresTMPU.ObjectLink
	{
		// Builds a fresh scoped view each read, typed to ISceneObjectLinkTMPU, over the same
		// stored ObjectLink used by the other versions.
		get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(GetObjectLinkInterfaceReferences, true, "ObjectLink") : null;
		set => ObjectLink = value is not null ? new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>(value, false)) : null;
	}

	#endregion

	#region IControlTrackManiaBigScoresTMSX

	IMwCmdBlockMainTMSX IControlTrackManiaBigScoresTMSX.CreateScript
	{
		get => CreateScript;
		set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	IControlLayoutTMSX IControlTrackManiaBigScoresTMSX.Layout
	{
		get => Layout;
		set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlStyleTMSX IControlTrackManiaBigScoresTMSX.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IMotionTMSX? IControlTrackManiaBigScoresTMSX.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	IReadOnlyList<ISceneObjectLinkTMSX>? IControlTrackManiaBigScoresTMSX.ObjectLink
	{
		get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(GetObjectLinkInterfaceReferences, true, "ObjectLink") : null;
		// Replaces the whole stored list. Items are not merged into the existing ObjectLink.
		set => ObjectLink = value is not null ? new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>(value, false)) : null;
	}

	#endregion

	#region IControlTrackManiaBigScoresTMNESWC

	IMwCmdBlockMainTMNESWC IControlTrackManiaBigScoresTMNESWC.CreateScript
	{
		get => CreateScript;
		set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	IControlLayoutTMNESWC IControlTrackManiaBigScoresTMNESWC.Layout
	{
		get => Layout;
		set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlStyleTMNESWC IControlTrackManiaBigScoresTMNESWC.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IMotionTMNESWC? IControlTrackManiaBigScoresTMNESWC.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	IReadOnlyList<ISceneObjectLinkTMNESWC>? IControlTrackManiaBigScoresTMNESWC.ObjectLink
	{
		get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(GetObjectLinkInterfaceReferences, true, "ObjectLink") : null;
		// Converts the TMNESWC-typed items into CSceneObjectLink references before storing them as
		// a new NodeRefList.
		set => ObjectLink = value is not null ? new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>(value, false)) : null;
	}

	#endregion

	#region IControlTrackManiaBigScoresTMU

	IMwCmdBlockMainTMU IControlTrackManiaBigScoresTMU.CreateScript
	{
		get => CreateScript;
		set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	IControlLayoutTMU IControlTrackManiaBigScoresTMU.Layout
	{
		get => Layout;
		set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlStyleTMU IControlTrackManiaBigScoresTMU.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IMotionTMU? IControlTrackManiaBigScoresTMU.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	IReadOnlyList<ISceneObjectLinkTMU>? IControlTrackManiaBigScoresTMU.ObjectLink
	{
		get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(GetObjectLinkInterfaceReferences, true, "ObjectLink") : null;
		// As in the other regions, setting null sets ObjectLink to null instead of emptying it.
		set => ObjectLink = value is not null ? new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>(value, false)) : null;
	}

	#endregion

	#region IControlTrackManiaBigScoresVSK5

	/// <summary>
	/// VSK5 has the same five members as the TM regions, all backed by the same properties.
	/// </summary>
	IMwCmdBlockMainVSK5 IControlTrackManiaBigScoresVSK5.CreateScript
	{
		get => CreateScript;
		set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	IControlLayoutVSK5 IControlTrackManiaBigScoresVSK5.Layout
	{
		get => Layout;
		set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlStyleVSK5 IControlTrackManiaBigScoresVSK5.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IMotionVSK5? IControlTrackManiaBigScoresVSK5.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	IReadOnlyList<ISceneObjectLinkVSK5>? IControlTrackManiaBigScoresVSK5.ObjectLink
	{
		get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(GetObjectLinkInterfaceReferences, true, "ObjectLink") : null;
		set => ObjectLink = value is not null ? new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>(value, false)) : null;
	}

	#endregion

	#region IControlTrackManiaBigScoresTMF

	/// <summary>
	/// TMF is the last region below that includes CreateScript.
	/// </summary>
	IMwCmdBlockMainTMF IControlTrackManiaBigScoresTMF.CreateScript
	{
		get => CreateScript;
		set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

	IControlLayoutTMF IControlTrackManiaBigScoresTMF.Layout
	{
		get => Layout;
		set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlStyleTMF IControlTrackManiaBigScoresTMF.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IMotionTMF? IControlTrackManiaBigScoresTMF.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	IReadOnlyList<ISceneObjectLinkTMF>? IControlTrackManiaBigScoresTMF.ObjectLink
	{
		get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(GetObjectLinkInterfaceReferences, true, "ObjectLink") : null;
		set => ObjectLink = value is not null ? new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(value, false)) : null;
	}

	#endregion

	#region IControlTrackManiaBigScoresMP3

	/// <summary>
	/// The MP3 interface exposes only LegacyStyle, Motion and ObjectLink here. CreateScript and
	/// Layout are not reachable through an IControlTrackManiaBigScoresMP3 reference.
	/// </summary>
	IControlStyleMP3 IControlTrackManiaBigScoresMP3.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IMotionMP3? IControlTrackManiaBigScoresMP3.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	IReadOnlyList<ISceneObjectLinkMP3>? IControlTrackManiaBigScoresMP3.ObjectLink
	{
		// Returns a new MP3-typed scoped list over the shared ObjectLink, or null when ObjectLink
		// is null.
		get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(GetObjectLinkInterfaceReferences, true, "ObjectLink") : null;
		set => ObjectLink = value is not null ? new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(value, false)) : null;
	}

	#endregion

	#region IControlTrackManiaBigScoresTMT

	/// <summary>
	/// TMT and MP4 both expose Layout, LegacyStyle, Motion and ObjectLink but not CreateScript.
	/// </summary>
	IControlLayoutTMT IControlTrackManiaBigScoresTMT.Layout
	{
		get => Layout;
		set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlStyleTMT IControlTrackManiaBigScoresTMT.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IMotionTMT? IControlTrackManiaBigScoresTMT.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	IReadOnlyList<ISceneObjectLinkTMT>? IControlTrackManiaBigScoresTMT.ObjectLink
	{
		get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(GetObjectLinkInterfaceReferences, true, "ObjectLink") : null;
		// The list is rebuilt from the TMT-typed items, so later changes to the caller's list are
		// not reflected in ObjectLink.
		set => ObjectLink = value is not null ? new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(value, false)) : null;
	}

	#endregion

	#region IControlTrackManiaBigScoresMP4

	/// <summary>
	/// Same Layout mapping as TMT. A CControlLayout or null is required.
	/// </summary>
	IControlLayoutMP4 IControlTrackManiaBigScoresMP4.Layout
	{
		get => Layout;
		set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlStyleMP4 IControlTrackManiaBigScoresMP4.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IMotionMP4? IControlTrackManiaBigScoresMP4.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	IReadOnlyList<ISceneObjectLinkMP4>? IControlTrackManiaBigScoresMP4.ObjectLink
	{
		get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(GetObjectLinkInterfaceReferences, true, "ObjectLink") : null;
		// Replaces ObjectLink with a NodeRefList converted from MP4-typed items. Null clears it.
		set => ObjectLink = value is not null ? new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(value, false)) : null;
	}

	#endregion

	#region IControlTrackManiaBigScoresTM2020

	/// <summary>
	/// TM2020 exposes only Layout, LegacyStyle and Motion. ObjectLink has no TM2020 view, though a
	/// value set through another version stays stored.
	/// </summary>
	IControlLayoutTM2020 IControlTrackManiaBigScoresTM2020.Layout
	{
		get => Layout;
		set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlStyleTM2020 IControlTrackManiaBigScoresTM2020.LegacyStyle
	{
		get => LegacyStyle;
		// A non-CControlStyle value throws ArgumentException, and LegacyStyle keeps its previous
		// value.
		set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// Last mapping. Null clears Motion, a CMotion is stored, and anything else throws before
	/// assignment.
	/// </summary>
	IMotionTM2020? IControlTrackManiaBigScoresTM2020.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

	#endregion
}
