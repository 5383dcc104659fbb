/*
 * Maps CGameMenuFrame's nodes onto typed views. One generic interface covers its show and up-down
 * sounds. Three parallel interfaces, TM10, TMPU and TMSX, each present the same script, layout,
 * legacy style, motion and object-link members through their own interface types. Every member
 * reads and writes the same CGameMenuFrame field, so one view reads what another view wrote.
 * Getters cast the stored node, and setters accept only the concrete node class or null.
 * ObjectLink goes through ScopedNodeList on read and NodeInterfaceReferences.ToNodes on write.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Plug;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Game;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameMenuFrameMembers1<
	T0>
	where T0 : class
{
	/// <summary>
	/// ShowSound and UpDownSound share T0. The getter yields null when the field is null, and
	/// throws InvalidCastException when the stored CPlugSound is not a T0.
	/// </summary>
	public new T0 ShowSound
	{
		get => (T0)(object)((CGameMenuFrame)this).ShowSound;
		set => ((CGameMenuFrame)this).ShowSound = value switch
		{
			null => null,

			CPlugSound castValue => castValue,

			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	public new T0 UpDownSound
	{
		get => (T0)(object)((CGameMenuFrame)this).UpDownSound;
		set => ((CGameMenuFrame)this).UpDownSound = value switch
		{
			null => null,

			CPlugSound castValue => castValue,

			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}
}

public interface IGameMenuFrameTM10
{
	/// <summary>
	/// The setter checks the concrete CMwCmdBlockMain class, not the interface. Any other object
	/// implementing IMwCmdBlockMainTM10 is rejected with ArgumentException instead of being stored.
	/// </summary>
	public IMwCmdBlockMainTM10? CreateScript
	{
		get => (IMwCmdBlockMainTM10?)((CGameMenuFrame)this).CreateScript;
		set => ((CGameMenuFrame)this).CreateScript = value switch
		{
			null => null,

			CMwCmdBlockMain castValue => castValue,

			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	/// <summary>
	/// Reads do a direct interface cast of the stored CControlLayout. A null field returns null,
	/// and a layout that does not implement IControlLayoutTM10 throws InvalidCastException.
	/// </summary>
	public IControlLayoutTM10? Layout
	{
		get => (IControlLayoutTM10?)((CGameMenuFrame)this).Layout;
		set => ((CGameMenuFrame)this).Layout = value switch
		{
			null => null,

			CControlLayout castValue => castValue,

			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	public IControlStyleTM10? LegacyStyle
	{
		get => (IControlStyleTM10?)((CGameMenuFrame)this).LegacyStyle;
		set => ((CGameMenuFrame)this).LegacyStyle = value switch
		{
			null => null,

			CControlStyle castValue => castValue,

			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	/// <summary>
	/// A CMotion assigned through this setter is stored as is. Reading it back through this getter
	/// requires the node to implement IMotionTM10.
	/// </summary>
	public IMotionTM10? Motion
	{
		get => (IMotionTM10?)((CGameMenuFrame)this).Motion;
		set => ((CGameMenuFrame)this).Motion = value switch
		{
			null => null,

			CMotion castValue => castValue,

			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	public new IReadOnlyList<ISceneObjectLinkTM10>? ObjectLink
	{
		// A new ScopedNodeList is built on each read from GetObjectLinkInterfaceReferences, with
		// original true and the name ObjectLink. When the field is null, the property returns null
		// rather than an empty list.
		get => ((CGameMenuFrame)this).ObjectLink is not null
			? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(((CGameMenuFrame)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink")
			: null;
		// Elements are mapped to CSceneObjectLink nodes with original false; a null value clears the
		// field.
		set => ((CGameMenuFrame)this).ObjectLink = value is null
			? null
			: new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>(value, original: false));
	}
}

public interface IGameMenuFrameTMPU
{
	/// <summary>
	/// This view uses the same mapping as the TM10 view over the same CGameMenuFrame fields. It
	/// differs only in the interface types it returns and accepts.
	/// </summary>
	public IMwCmdBlockMainTMPU? CreateScript
	{
		get => (IMwCmdBlockMainTMPU?)((CGameMenuFrame)this).CreateScript;
		set => ((CGameMenuFrame)this).CreateScript = value switch
		{
			null => null,

			CMwCmdBlockMain castValue => castValue,

			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	public IControlLayoutTMPU? Layout
	{
		get => (IControlLayoutTMPU?)((CGameMenuFrame)this).Layout;
		set => ((CGameMenuFrame)this).Layout = value switch
		{
			null => null,

			CControlLayout castValue => castValue,

			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	public IControlStyleTMPU? LegacyStyle
	{
		get => (IControlStyleTMPU?)((CGameMenuFrame)this).LegacyStyle;
		set => ((CGameMenuFrame)this).LegacyStyle = value switch
		{
			null => null,

			CControlStyle castValue => castValue,

			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	public IMotionTMPU? Motion
	{
		get => (IMotionTMPU?)((CGameMenuFrame)this).Motion;
		set => ((CGameMenuFrame)this).Motion = value switch
		{
			null => null,

			CMotion castValue => castValue,

			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	public new IReadOnlyList<ISceneObjectLinkTMPU>? ObjectLink
	{
		get => ((CGameMenuFrame)this).ObjectLink is not null
			? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(((CGameMenuFrame)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink")
			: null;
		// Any non-null list, including an empty one, goes through ToNodes with original false and
		// is assigned to the field. Only null clears it.
		set => ((CGameMenuFrame)this).ObjectLink = value is null
			? null
			: new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>(value, original: false));
	}
}

public interface IGameMenuFrameTMSX
{
	/// <summary>
	/// Like the TM10 and TMPU views, this reads and writes the same CGameMenuFrame fields.
	/// Assigning CreateScript here changes what CreateScript returns in the other views.
	/// </summary>
	public IMwCmdBlockMainTMSX? CreateScript
	{
		get => (IMwCmdBlockMainTMSX?)((CGameMenuFrame)this).CreateScript;
		set => ((CGameMenuFrame)this).CreateScript = value switch
		{
			null => null,

			CMwCmdBlockMain castValue => castValue,

			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	public IControlLayoutTMSX? Layout
	{
		get => (IControlLayoutTMSX?)((CGameMenuFrame)this).Layout;
		set => ((CGameMenuFrame)this).Layout = value switch
		{
			null => null,

			CControlLayout castValue => castValue,

			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	public IControlStyleTMSX? LegacyStyle
	{
		get => (IControlStyleTMSX?)((CGameMenuFrame)this).LegacyStyle;
		set => ((CGameMenuFrame)this).LegacyStyle = value switch
		{
			null => null,

			CControlStyle castValue => castValue,

			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	public IMotionTMSX? Motion
	{
		get => (IMotionTMSX?)((CGameMenuFrame)this).Motion;
		set => ((CGameMenuFrame)this).Motion = value switch
		{
			null => null,

			CMotion castValue => castValue,

			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	public new IReadOnlyList<ISceneObjectLinkTMSX>? ObjectLink
	{
		// The null check reads the field directly, so a frame whose ObjectLink was cleared through
		// any of the three views yields null here.
		get => ((CGameMenuFrame)this).ObjectLink is not null
			? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(((CGameMenuFrame)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink")
			: null;
		set => ((CGameMenuFrame)this).ObjectLink = value is null
			? null
			: new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>(value, original: false));
	}
}
