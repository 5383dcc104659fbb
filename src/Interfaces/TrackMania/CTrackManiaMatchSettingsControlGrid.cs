/*
 * Exposes one match settings grid control node through five versioned interfaces, TMF, MP3, TMT,
 * MP4 and TM2020, each typing the same underlying fields with that version's interfaces. Every
 * member casts this to Engines.TrackMania.CTrackManiaMatchSettingsControlGrid, so a write through
 * one version's interface changes what the others read. Single references are returned cast to the
 * version interface and can be set only to null or the matching engine node. ObjectLink lists are
 * wrapped in a new ScopedNodeList on each read and stored back as a NodeRefList. Only TMF has
 * CreateScript, MP3 lacks Layout, and TM2020 lacks ObjectLink.
 */
using GBX.NET.Inputs;
using System;
using System.Collections.Generic;
using GBX.NET.Serialization;
using GBX.NET.Attributes;
using Interface = GBX.NET.Interfaces;
using CMwCmdBlockMain = GBX.NET.Engines.MwFoundations.CMwCmdBlockMain;
using CControlLayout = GBX.NET.Engines.Control.CControlLayout;
using CControlStyle = GBX.NET.Engines.Control.CControlStyle;
using CMotion = GBX.NET.Engines.Motion.CMotion;
using CSceneObjectLink = GBX.NET.Engines.Scene.CSceneObjectLink;
namespace GBX.NET.Interfaces.TrackMania
{
	/// <summary>
	/// The TMF view is the widest here: it is the only one with CreateScript, plus Layout,
	/// LegacyStyle, Motion and ObjectLink.
	/// </summary>
	public interface ITrackManiaMatchSettingsControlGridTMF
	{
		Interface.MwFoundations.IMwCmdBlockMainTMF CreateScript
		{
			// If the stored CMwCmdBlockMain does not implement IMwCmdBlockMainTMF, the direct cast
			// throws InvalidCastException; a null field returns null.
			get => (Interface.MwFoundations.IMwCmdBlockMainTMF)((Engines.TrackMania.CTrackManiaMatchSettingsControlGrid)this).CreateScript;
			// Accepts a CMwCmdBlockMain or null; any other IMwCmdBlockMainTMF implementation fails
			// the as-cast and raises ArgumentException, leaving the field unchanged.
			set => ((Engines.TrackMania.CTrackManiaMatchSettingsControlGrid)this).CreateScript = value is null 
				? null 
				: (value as CMwCmdBlockMain) 
					?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
		}
		Interface.Control.IControlLayoutTMF Layout
		{
			// Layout is the same field that the TMT, MP4 and TM2020 views read, each casting it to
			// its own layout interface.
			get => (Interface.Control.IControlLayoutTMF)((Engines.TrackMania.CTrackManiaMatchSettingsControlGrid)this).Layout;
			set => ((Engines.TrackMania.CTrackManiaMatchSettingsControlGrid)this).Layout = value is null 
				? null 
				: (value as CControlLayout) 
					?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
		}
		Interface.Control.IControlStyleTMF LegacyStyle
		{
			// LegacyStyle is present in all five views; the setter checks only for CControlStyle,
			// not for the version interface.
			get => (Interface.Control.IControlStyleTMF)((Engines.TrackMania.CTrackManiaMatchSettingsControlGrid)this).LegacyStyle;
			set => ((Engines.TrackMania.CTrackManiaMatchSettingsControlGrid)this).LegacyStyle = value is null 
				? null 
				: (value as CControlStyle) 
					?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
		}
		Interface.Motion.IMotionTMF Motion
		{
			get => (Interface.Motion.IMotionTMF)((Engines.TrackMania.CTrackManiaMatchSettingsControlGrid)this).Motion;
			set => ((Engines.TrackMania.CTrackManiaMatchSettingsControlGrid)this).Motion = value is null 
				? null 
				: (value as CMotion) 
					?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
		}
		IReadOnlyList<Interface.Scene.ISceneObjectLinkTMF> ObjectLink
		{
			// Returns null when the ObjectLink field is null; otherwise each read builds a new
			// ScopedNodeList over GetObjectLinkInterfaceReferences, tagged with the name
			// ObjectLink.
			get => ((Engines.TrackMania.CTrackManiaMatchSettingsControlGrid)this).ObjectLink is not null 
				? new ScopedNodeList<CSceneObjectLink, Interface.Scene.ISceneObjectLinkTMF>(((Engines.TrackMania.CTrackManiaMatchSettingsControlGrid)this).GetObjectLinkInterfaceReferences, true, $"{nameof(ObjectLink)}") 
				: default;
			// A null assignment clears the field; a list is converted to CSceneObjectLink nodes by
			// ToNodes and stored in a new NodeRefList, replacing the list the other views see.
			set => ((Engines.TrackMania.CTrackManiaMatchSettingsControlGrid)this).ObjectLink = value is null 
				? default 
				: new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, Interface.Scene.ISceneObjectLinkTMF>(value));
		}
	}
}
namespace GBX.NET.Interfaces.TrackMania
{
	/// <summary>
	/// The MP3 view has no Layout or CreateScript, so those fields can only be reached through
	/// another view or the engine class.
	/// </summary>
	public interface ITrackManiaMatchSettingsControlGridMP3
	{
		Interface.Control.IControlStyleMP3 LegacyStyle
		{
			// This is the same LegacyStyle field as in the other views, cast to IControlStyleMP3
			// on read.
			get => (Interface.Control.IControlStyleMP3)((Engines.TrackMania.CTrackManiaMatchSettingsControlGrid)this).LegacyStyle;
			set => ((Engines.TrackMania.CTrackManiaMatchSettingsControlGrid)this).LegacyStyle = value is null 
				? null 
				: (value as CControlStyle) 
					?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
		}
		Interface.Motion.IMotionMP3 Motion
		{
			get => (Interface.Motion.IMotionMP3)((Engines.TrackMania.CTrackManiaMatchSettingsControlGrid)this).Motion;
			set => ((Engines.TrackMania.CTrackManiaMatchSettingsControlGrid)this).Motion = value is null 
				? null 
				: (value as CMotion) 
					?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
		}
		IReadOnlyList<Interface.Scene.ISceneObjectLinkMP3> ObjectLink
		{
			// Uses the same ObjectLink field and reference method as the TMF view; only the
			// element interface differs.
			get => ((Engines.TrackMania.CTrackManiaMatchSettingsControlGrid)this).ObjectLink is not null 
				? new ScopedNodeList<CSceneObjectLink, Interface.Scene.ISceneObjectLinkMP3>(((Engines.TrackMania.CTrackManiaMatchSettingsControlGrid)this).GetObjectLinkInterfaceReferences, true, $"{nameof(ObjectLink)}") 
				: default;
			set => ((Engines.TrackMania.CTrackManiaMatchSettingsControlGrid)this).ObjectLink = value is null 
				? default 
				: new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, Interface.Scene.ISceneObjectLinkMP3>(value));
		}
	}
}
namespace GBX.NET.Interfaces.TrackMania
{
	/// <summary>
	/// TMT exposes Layout, LegacyStyle, Motion and ObjectLink, each over the same fields as the
	/// other views.
	/// </summary>
	public interface ITrackManiaMatchSettingsControlGridTMT
	{
		Interface.Control.IControlLayoutTMT Layout
		{
			// Casts the stored CControlLayout to IControlLayoutTMT; a node that lacks that
			// interface makes the read throw.
			get => (Interface.Control.IControlLayoutTMT)((Engines.TrackMania.CTrackManiaMatchSettingsControlGrid)this).Layout;
			set => ((Engines.TrackMania.CTrackManiaMatchSettingsControlGrid)this).Layout = value is null 
				? null 
				: (value as CControlLayout) 
					?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
		}
		Interface.Control.IControlStyleTMT LegacyStyle
		{
			get => (Interface.Control.IControlStyleTMT)((Engines.TrackMania.CTrackManiaMatchSettingsControlGrid)this).LegacyStyle;
			set => ((Engines.TrackMania.CTrackManiaMatchSettingsControlGrid)this).LegacyStyle = value is null 
				? null 
				: (value as CControlStyle) 
					?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
		}
		Interface.Motion.IMotionTMT Motion
		{
			get => (Interface.Motion.IMotionTMT)((Engines.TrackMania.CTrackManiaMatchSettingsControlGrid)this).Motion;
			// For example, assigning a CMotion stores it, assigning null stores null, and
			// assigning any other IMotionTMT throws ArgumentException naming value.
			set => ((Engines.TrackMania.CTrackManiaMatchSettingsControlGrid)this).Motion = value is null 
				? null 
				: (value as CMotion) 
					?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
		}
		IReadOnlyList<Interface.Scene.ISceneObjectLinkTMT> ObjectLink
		{
			get => ((Engines.TrackMania.CTrackManiaMatchSettingsControlGrid)this).ObjectLink is not null 
				? new ScopedNodeList<CSceneObjectLink, Interface.Scene.ISceneObjectLinkTMT>(((Engines.TrackMania.CTrackManiaMatchSettingsControlGrid)this).GetObjectLinkInterfaceReferences, true, $"{nameof(ObjectLink)}") 
				: default;
			// Setting the list through this view also replaces the list seen by the TMF, MP3 and
			// MP4 ObjectLink getters.
			set => ((Engines.TrackMania.CTrackManiaMatchSettingsControlGrid)this).ObjectLink = value is null 
				? default 
				: new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, Interface.Scene.ISceneObjectLinkTMT>(value));
		}
	}
}
namespace GBX.NET.Interfaces.TrackMania
{
	/// <summary>
	/// MP4 matches TMT member for member, differing only in the version interfaces used.
	/// </summary>
	public interface ITrackManiaMatchSettingsControlGridMP4
	{
		Interface.Control.IControlLayoutMP4 Layout
		{
			get => (Interface.Control.IControlLayoutMP4)((Engines.TrackMania.CTrackManiaMatchSettingsControlGrid)this).Layout;
			set => ((Engines.TrackMania.CTrackManiaMatchSettingsControlGrid)this).Layout = value is null 
				? null 
				: (value as CControlLayout) 
					?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
		}
		Interface.Control.IControlStyleMP4 LegacyStyle
		{
			get => (Interface.Control.IControlStyleMP4)((Engines.TrackMania.CTrackManiaMatchSettingsControlGrid)this).LegacyStyle;
			set => ((Engines.TrackMania.CTrackManiaMatchSettingsControlGrid)this).LegacyStyle = value is null 
				? null 
				: (value as CControlStyle) 
					?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
		}
		Interface.Motion.IMotionMP4 Motion
		{
			get => (Interface.Motion.IMotionMP4)((Engines.TrackMania.CTrackManiaMatchSettingsControlGrid)this).Motion;
			set => ((Engines.TrackMania.CTrackManiaMatchSettingsControlGrid)this).Motion = value is null 
				? null 
				: (value as CMotion) 
					?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
		}
		IReadOnlyList<Interface.Scene.ISceneObjectLinkMP4> ObjectLink
		{
			// Each read creates a new wrapper, so two reads return distinct list objects.
			get => ((Engines.TrackMania.CTrackManiaMatchSettingsControlGrid)this).ObjectLink is not null 
				? new ScopedNodeList<CSceneObjectLink, Interface.Scene.ISceneObjectLinkMP4>(((Engines.TrackMania.CTrackManiaMatchSettingsControlGrid)this).GetObjectLinkInterfaceReferences, true, $"{nameof(ObjectLink)}") 
				: default;
			set => ((Engines.TrackMania.CTrackManiaMatchSettingsControlGrid)this).ObjectLink = value is null 
				? default 
				: new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, Interface.Scene.ISceneObjectLinkMP4>(value));
		}
	}
}
namespace GBX.NET.Interfaces.TrackMania
{
	/// <summary>
	/// TM2020 has Layout, LegacyStyle and Motion but no ObjectLink, so the link list is not
	/// reachable through this view.
	/// </summary>
	public interface ITrackManiaMatchSettingsControlGridTM2020
	{
		Interface.Control.IControlLayoutTM2020 Layout
		{
			// As with the other Layout getters, a null field returns null, and a non-null node
			// must implement IControlLayoutTM2020.
			get => (Interface.Control.IControlLayoutTM2020)((Engines.TrackMania.CTrackManiaMatchSettingsControlGrid)this).Layout;
			set => ((Engines.TrackMania.CTrackManiaMatchSettingsControlGrid)this).Layout = value is null 
				? null 
				: (value as CControlLayout) 
					?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
		}
		Interface.Control.IControlStyleTM2020 LegacyStyle
		{
			get => (Interface.Control.IControlStyleTM2020)((Engines.TrackMania.CTrackManiaMatchSettingsControlGrid)this).LegacyStyle;
			set => ((Engines.TrackMania.CTrackManiaMatchSettingsControlGrid)this).LegacyStyle = value is null 
				? null 
				: (value as CControlStyle) 
					?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
		}
		Interface.Motion.IMotionTM2020 Motion
		{
			get => (Interface.Motion.IMotionTM2020)((Engines.TrackMania.CTrackManiaMatchSettingsControlGrid)this).Motion;
			// Rejects any IMotionTM2020 that is not a CMotion with ArgumentException before the
			// field is written.
			set => ((Engines.TrackMania.CTrackManiaMatchSettingsControlGrid)this).Motion = value is null 
				? null 
				: (value as CMotion) 
					?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
		}
	}
}
