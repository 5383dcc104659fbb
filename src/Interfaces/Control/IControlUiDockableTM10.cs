/*
 * Projects a dockable control node onto interface types for its script, layout, style, motion and
 * object-link references. All reads and writes pass through a cast of the interface instance to
 * ControlUiDockable, so state lives only on that node. Single references are cast to or unwrapped
 * from interfaces on each access. The object-link list is wrapped when read and rebuilt as a node
 * list when written.
 */
using System;
using System.Collections.Generic;

using ControlUiDockable = GBX.NET.Engines.Control.CControlUiDockable;
using SceneObjectLink = GBX.NET.Engines.Scene.CSceneObjectLink;
using MwCmdBlockMain = GBX.NET.Engines.MwFoundations.CMwCmdBlockMain;
using ControlLayout = GBX.NET.Engines.Control.CControlLayout;
using ControlStyle = GBX.NET.Engines.Control.CControlStyle;
using CMotion = GBX.NET.Engines.Motion.CMotion;

using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Scene;
using GBX.NET.Interfaces.Motion;

namespace GBX.NET.Interfaces.Control;

#pragma warning disable IDE0079
#pragma warning disable IDE1006

/// <inheritdoc cref="ControlUiDockable"/>
public interface IControlUiDockableTM10
{
	/// <inheritdoc cref="ControlUiDockable.CreateScript"/>
	IMwCmdBlockMainTM10? CreateScript
	{
		// An explicit cast turns a null script into null, but it throws InvalidCastException if
		// the stored node does not implement IMwCmdBlockMainTM10.
		get => (IMwCmdBlockMainTM10?)((ControlUiDockable)this).CreateScript;
		set => ((ControlUiDockable)this).CreateScript = value is null ? null : value as MwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <inheritdoc cref="ControlUiDockable.Layout"/>
	IControlLayoutTM10? Layout
	{
		get => (IControlLayoutTM10?)((ControlUiDockable)this).Layout;
		set => ((ControlUiDockable)this).Layout = value is null ? null : value as ControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <inheritdoc cref="ControlUiDockable.LegacyStyle"/>
	IControlStyleTM10? LegacyStyle
	{
		get => (IControlStyleTM10?)((ControlUiDockable)this).LegacyStyle;
		set => ((ControlUiDockable)this).LegacyStyle = value is null ? null : value as ControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <inheritdoc cref="ControlUiDockable.Motion"/>
	IMotionTM10? Motion
	{
		get => (IMotionTM10?)((ControlUiDockable)this).Motion;
		set => ((ControlUiDockable)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <inheritdoc cref="ControlUiDockable.ObjectLink"/>
	IReadOnlyList<ISceneObjectLinkTM10>? ObjectLink
	{
		get => ((ControlUiDockable)this).ObjectLink is null ? null : new ScopedNodeList<SceneObjectLink, ISceneObjectLinkTM10>(((ControlUiDockable)this).GetObjectLinkInterfaceReferences, true, nameof(ControlUiDockable.ObjectLink));
		// A non-null list is converted through ToNodes and assigned as a new NodeRefList, and null
		// assigns null.
		set => ((ControlUiDockable)this).ObjectLink = value is null ? null : new NodeRefList<SceneObjectLink>(NodeInterfaceReferences.ToNodes<SceneObjectLink, ISceneObjectLinkTM10>(value, false));
	}
}
