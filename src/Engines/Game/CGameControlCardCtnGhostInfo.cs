/*
 * Defines a node type, identified by a fixed class id, that exposes one shared set of properties
 * through eleven game-specific interfaces. Every explicit interface member forwards to the same
 * underlying CreateScript, Layout, LegacyStyle, Motion or ObjectLink property, so a value set
 * through one interface is read back through any other that maps it. Setters taking a single node
 * accept null or an instance of the concrete GBX.NET class and throw otherwise. ObjectLink setters
 * convert an interface list into a node list, and ObjectLink getters wrap the stored data in a new
 * ScopedNodeList typed to the caller's interface. Cloning adds nothing beyond the base class.
 */
using GBX.NET.Engines.Scene;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Serialization;
using GBX.NET.Interfaces;
using GBX.NET.Interfaces.Game;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Engines.Game;

/// <summary>
/// The interfaces are implemented explicitly, so their members can only be reached through a
/// reference typed as one of them; the class's own public members are not changed or hidden by
/// them.
/// </summary>
public class CGameControlCardCtnGhostInfo : CGameControlCard, IClass, IGameControlCardCtnGhostInfoTM10, IGameControlCardCtnGhostInfoTMPU, IGameControlCardCtnGhostInfoTMSX, IGameControlCardCtnGhostInfoTMNESWC, IGameControlCardCtnGhostInfoTMU, IGameControlCardCtnGhostInfoVSK5, IGameControlCardCtnGhostInfoTMF, IGameControlCardCtnGhostInfoMP3, IGameControlCardCtnGhostInfoTMT, IGameControlCardCtnGhostInfoMP4, IGameControlCardCtnGhostInfoTM2020
{
	/// <summary>
	/// Class id returned by GetId; being static, it can be read from the type without an instance.
	/// </summary>
	public static uint Id => 0x030DA000;

	/// <summary>
	/// Returns the static Id, so code holding only a base-typed reference gets the same value as
	/// reading CGameControlCardCtnGhostInfo.Id directly.
	/// </summary>
	internal override uint GetId() => Id;

	/// <summary>
	/// The class declares no fields of its own to copy, so cloning delegates entirely to the base.
	/// A field added to this class would need copying here, after the base call.
	/// </summary>
	internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
	{
		base.DeepCloneFields(clone, context);
	}

	/// <summary>
	/// Parameterless constructor that performs no initialization of its own.
	/// </summary>
	public CGameControlCardCtnGhostInfo()
	{
	}

	#region IGameControlCardCtnGhostInfoTM10 Members

	/// <summary>
	/// Exposes the shared CreateScript under the TM10 interface type. The getter returns the stored
	/// node as-is, which compiles because CMwCmdBlockMain implements IMwCmdBlockMainTM10.
	/// </summary>
	IMwCmdBlockMainTM10 IGameControlCardCtnGhostInfoTM10.CreateScript
	{
		get => CreateScript;
		set
		{
			// Testing null first matters: "value is not CMwCmdBlockMain" alone is true for null,
			// so without the first clause a null assignment would throw instead of clearing the
			// property.
			if (value is not null && value is not CMwCmdBlockMain c)
			{
				// Throws before any assignment, so a rejected value leaves the previous
				// CreateScript unchanged.
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			// The check above guarantees this cast succeeds, because value is now either null or a
			// CMwCmdBlockMain.
			CreateScript = (CMwCmdBlockMain?)value;
		}
	}

	/// <summary>
	/// Applies the same accept-null-or-concrete rule to Layout. For example, a custom
	/// IControlLayoutTM10 implementation throws ArgumentException, while a CControlLayout instance
	/// is stored directly.
	/// </summary>
	IControlLayoutTM10 IGameControlCardCtnGhostInfoTM10.Layout
	{
		get => Layout;
		set
		{
			if (value is not null && value is not CControlLayout c)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			Layout = (CControlLayout?)value;
		}
	}

	/// <summary>
	/// LegacyStyle follows the same rule with CControlStyle as the only accepted non-null type.
	/// </summary>
	IControlStyleTM10 IGameControlCardCtnGhostInfoTM10.LegacyStyle
	{
		get => LegacyStyle;
		set
		{
			if (value is not null && value is not CControlStyle c)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			LegacyStyle = (CControlStyle?)value;
		}
	}

	/// <summary>
	/// Motion accepts null or a CMotion. Any other IMotionTM10 implementation is rejected, because
	/// the backing property can hold only the concrete node.
	/// </summary>
	IMotionTM10 IGameControlCardCtnGhostInfoTM10.Motion
	{
		get => Motion;
		set
		{
			if (value is not null && value is not CMotion c)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			Motion = (CMotion?)value;
		}
	}

	/// <summary>
	/// The getter returns null when ObjectLink is null. Otherwise it builds a new ScopedNodeList on
	/// every read, from GetObjectLinkInterfaceReferences, typed to ISceneObjectLinkTM10.
	/// </summary>
	IReadOnlyList<ISceneObjectLinkTM10>? IGameControlCardCtnGhostInfoTM10.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(GetObjectLinkInterfaceReferences, true, "ObjectLink");
		// Converts each interface element back to CSceneObjectLink through
		// NodeInterfaceReferences.ToNodes and stores a fresh NodeRefList. Assigning null sets
		// ObjectLink to null rather than to an empty list.
		set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>(value, false));
	}

	#endregion

	#region IGameControlCardCtnGhostInfoTMPU Members

	/// <summary>
	/// Same forwarding as the TM10 block, typed to the TMPU interfaces. Both blocks read and write
	/// the same CreateScript, Layout, LegacyStyle, Motion and ObjectLink.
	/// </summary>
	IMwCmdBlockMainTMPU IGameControlCardCtnGhostInfoTMPU.CreateScript
	{
		get => CreateScript;
		set
		{
			// Null clears the property; only a CMwCmdBlockMain is accepted otherwise, matching
			// every other CreateScript setter.
			if (value is not null && value is not CMwCmdBlockMain c)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			CreateScript = (CMwCmdBlockMain?)value;
		}
	}

	IControlLayoutTMPU IGameControlCardCtnGhostInfoTMPU.Layout
	{
		get => Layout;
		set
		{
			if (value is not null && value is not CControlLayout c)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			Layout = (CControlLayout?)value;
		}
	}

	IControlStyleTMPU IGameControlCardCtnGhostInfoTMPU.LegacyStyle
	{
		get => LegacyStyle;
		set
		{
			if (value is not null && value is not CControlStyle c)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			LegacyStyle = (CControlStyle?)value;
		}
	}

	IMotionTMPU IGameControlCardCtnGhostInfoTMPU.Motion
	{
		get => Motion;
		set
		{
			if (value is not null && value is not CMotion c)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			Motion = (CMotion?)value;
		}
	}

	/// <summary>
	/// Only the element type changes here, to ISceneObjectLinkTMPU. Reading through TM10 and then
	/// through TMPU gives two separate wrapper objects, each created from
	/// GetObjectLinkInterfaceReferences.
	/// </summary>
	IReadOnlyList<ISceneObjectLinkTMPU>? IGameControlCardCtnGhostInfoTMPU.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(GetObjectLinkInterfaceReferences, true, "ObjectLink");
		// Setting through this interface replaces the same ObjectLink that the TM10 setter writes,
		// so the last assignment through any interface wins.
		set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>(value, false));
	}

	#endregion

	#region IGameControlCardCtnGhostInfoTMSX Members

	/// <summary>
	/// TMSX mapping, identical in behaviour to the blocks above.
	/// </summary>
	IMwCmdBlockMainTMSX IGameControlCardCtnGhostInfoTMSX.CreateScript
	{
		get => CreateScript;
		set
		{
			if (value is not null && value is not CMwCmdBlockMain c)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			CreateScript = (CMwCmdBlockMain?)value;
		}
	}

	IControlLayoutTMSX IGameControlCardCtnGhostInfoTMSX.Layout
	{
		get => Layout;
		set
		{
			// Throwing here stops a foreign IControlLayoutTMSX from reaching the cast below, where
			// it would otherwise fail with InvalidCastException.
			if (value is not null && value is not CControlLayout c)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			Layout = (CControlLayout?)value;
		}
	}

	IControlStyleTMSX IGameControlCardCtnGhostInfoTMSX.LegacyStyle
	{
		get => LegacyStyle;
		set
		{
			if (value is not null && value is not CControlStyle c)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			LegacyStyle = (CControlStyle?)value;
		}
	}

	IMotionTMSX IGameControlCardCtnGhostInfoTMSX.Motion
	{
		get => Motion;
		set
		{
			if (value is not null && value is not CMotion c)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			Motion = (CMotion?)value;
		}
	}

	IReadOnlyList<ISceneObjectLinkTMSX>? IGameControlCardCtnGhostInfoTMSX.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(GetObjectLinkInterfaceReferences, true, "ObjectLink");
		// The list is converted and wrapped on assignment. A null argument skips ToNodes entirely
		// and clears ObjectLink.
		set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>(value, false));
	}

	#endregion

	#region IGameControlCardCtnGhostInfoTMNESWC Members

	/// <summary>
	/// TMNESWC mapping. The null-or-concrete rule and the shared backing properties are the same as
	/// in the TM10 block.
	/// </summary>
	IMwCmdBlockMainTMNESWC IGameControlCardCtnGhostInfoTMNESWC.CreateScript
	{
		get => CreateScript;
		set
		{
			if (value is not null && value is not CMwCmdBlockMain c)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			CreateScript = (CMwCmdBlockMain?)value;
		}
	}

	IControlLayoutTMNESWC IGameControlCardCtnGhostInfoTMNESWC.Layout
	{
		get => Layout;
		set
		{
			if (value is not null && value is not CControlLayout c)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			Layout = (CControlLayout?)value;
		}
	}

	IControlStyleTMNESWC IGameControlCardCtnGhostInfoTMNESWC.LegacyStyle
	{
		get => LegacyStyle;
		set
		{
			if (value is not null && value is not CControlStyle c)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			LegacyStyle = (CControlStyle?)value;
		}
	}

	IMotionTMNESWC IGameControlCardCtnGhostInfoTMNESWC.Motion
	{
		get => Motion;
		set
		{
			if (value is not null && value is not CMotion c)
			{
				// The exception names the value parameter, so callers see which argument held the
				// wrong node type.
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			Motion = (CMotion?)value;
		}
	}

	IReadOnlyList<ISceneObjectLinkTMNESWC>? IGameControlCardCtnGhostInfoTMNESWC.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(GetObjectLinkInterfaceReferences, true, "ObjectLink");
		set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>(value, false));
	}

	#endregion

	#region IGameControlCardCtnGhostInfoTMU Members

	/// <summary>
	/// TMU mapping, forwarding to the same five shared properties.
	/// </summary>
	IMwCmdBlockMainTMU IGameControlCardCtnGhostInfoTMU.CreateScript
	{
		get => CreateScript;
		set
		{
			if (value is not null && value is not CMwCmdBlockMain c)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			CreateScript = (CMwCmdBlockMain?)value;
		}
	}

	IControlLayoutTMU IGameControlCardCtnGhostInfoTMU.Layout
	{
		get => Layout;
		set
		{
			if (value is not null && value is not CControlLayout c)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			Layout = (CControlLayout?)value;
		}
	}

	IControlStyleTMU IGameControlCardCtnGhostInfoTMU.LegacyStyle
	{
		get => LegacyStyle;
		set
		{
			if (value is not null && value is not CControlStyle c)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			LegacyStyle = (CControlStyle?)value;
		}
	}

	IMotionTMU IGameControlCardCtnGhostInfoTMU.Motion
	{
		get => Motion;
		set
		{
			if (value is not null && value is not CMotion c)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			Motion = (CMotion?)value;
		}
	}

	IReadOnlyList<ISceneObjectLinkTMU>? IGameControlCardCtnGhostInfoTMU.ObjectLink
	{
		// A new ScopedNodeList is returned on each get, so two reads through the TMU interface are
		// not the same object even when ObjectLink has not changed.
		get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(GetObjectLinkInterfaceReferences, true, "ObjectLink");
		set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>(value, false));
	}

	#endregion

	#region IGameControlCardCtnGhostInfoVSK5 Members

	/// <summary>
	/// VSK5 mapping, with the same members and validation as TMU.
	/// </summary>
	IMwCmdBlockMainVSK5 IGameControlCardCtnGhostInfoVSK5.CreateScript
	{
		get => CreateScript;
		set
		{
			if (value is not null && value is not CMwCmdBlockMain c)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			CreateScript = (CMwCmdBlockMain?)value;
		}
	}

	IControlLayoutVSK5 IGameControlCardCtnGhostInfoVSK5.Layout
	{
		get => Layout;
		set
		{
			if (value is not null && value is not CControlLayout c)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			Layout = (CControlLayout?)value;
		}
	}

	IControlStyleVSK5 IGameControlCardCtnGhostInfoVSK5.LegacyStyle
	{
		get => LegacyStyle;
		set
		{
			if (value is not null && value is not CControlStyle c)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			LegacyStyle = (CControlStyle?)value;
		}
	}

	IMotionVSK5 IGameControlCardCtnGhostInfoVSK5.Motion
	{
		get => Motion;
		set
		{
			// As with every setter here, null is allowed and clears Motion rather than throwing.
			if (value is not null && value is not CMotion c)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			Motion = (CMotion?)value;
		}
	}

	IReadOnlyList<ISceneObjectLinkVSK5>? IGameControlCardCtnGhostInfoVSK5.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(GetObjectLinkInterfaceReferences, true, "ObjectLink");
		set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>(value, false));
	}

	#endregion

	#region IGameControlCardCtnGhostInfoTMF Members

	/// <summary>
	/// TMF mapping. This is the last block that implements CreateScript; the interfaces after it do
	/// not map that member here.
	/// </summary>
	IMwCmdBlockMainTMF IGameControlCardCtnGhostInfoTMF.CreateScript
	{
		get => CreateScript;
		set
		{
			if (value is not null && value is not CMwCmdBlockMain c)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			CreateScript = (CMwCmdBlockMain?)value;
		}
	}

	IControlLayoutTMF IGameControlCardCtnGhostInfoTMF.Layout
	{
		get => Layout;
		set
		{
			if (value is not null && value is not CControlLayout c)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			Layout = (CControlLayout?)value;
		}
	}

	IControlStyleTMF IGameControlCardCtnGhostInfoTMF.LegacyStyle
	{
		get => LegacyStyle;
		set
		{
			if (value is not null && value is not CControlStyle c)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			LegacyStyle = (CControlStyle?)value;
		}
	}

	IMotionTMF IGameControlCardCtnGhostInfoTMF.Motion
	{
		get => Motion;
		set
		{
			if (value is not null && value is not CMotion c)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			Motion = (CMotion?)value;
		}
	}

	IReadOnlyList<ISceneObjectLinkTMF>? IGameControlCardCtnGhostInfoTMF.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(GetObjectLinkInterfaceReferences, true, "ObjectLink");
		// The stored value is always a NodeRefList of concrete nodes, whichever interface list
		// type was passed in.
		set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(value, false));
	}

	#endregion

	#region IGameControlCardCtnGhostInfoMP3 Members

	/// <summary>
	/// The MP3 block maps only LegacyStyle, Motion and ObjectLink. There are no CreateScript or
	/// Layout members for it here.
	/// </summary>
	IControlStyleMP3 IGameControlCardCtnGhostInfoMP3.LegacyStyle
	{
		get => LegacyStyle;
		set
		{
			if (value is not null && value is not CControlStyle c)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			LegacyStyle = (CControlStyle?)value;
		}
	}

	/// <summary>
	/// Motion through MP3 writes the same backing property as every other interface's Motion
	/// setter.
	/// </summary>
	IMotionMP3 IGameControlCardCtnGhostInfoMP3.Motion
	{
		get => Motion;
		set
		{
			if (value is not null && value is not CMotion c)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			Motion = (CMotion?)value;
		}
	}

	IReadOnlyList<ISceneObjectLinkMP3>? IGameControlCardCtnGhostInfoMP3.ObjectLink
	{
		// Wraps the stored data with ISceneObjectLinkMP3 elements; null ObjectLink yields null,
		// not an empty list.
		get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(GetObjectLinkInterfaceReferences, true, "ObjectLink");
		set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(value, false));
	}

	#endregion

	#region IGameControlCardCtnGhostInfoTMT Members

	/// <summary>
	/// The TMT block maps Layout, LegacyStyle, Motion and ObjectLink, but not CreateScript.
	/// </summary>
	IControlLayoutTMT IGameControlCardCtnGhostInfoTMT.Layout
	{
		get => Layout;
		set
		{
			if (value is not null && value is not CControlLayout c)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			Layout = (CControlLayout?)value;
		}
	}

	IControlStyleTMT IGameControlCardCtnGhostInfoTMT.LegacyStyle
	{
		get => LegacyStyle;
		set
		{
			if (value is not null && value is not CControlStyle c)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			LegacyStyle = (CControlStyle?)value;
		}
	}

	IMotionTMT IGameControlCardCtnGhostInfoTMT.Motion
	{
		get => Motion;
		set
		{
			// Rejects non-CMotion implementations before assignment, so a failed set leaves Motion
			// unchanged.
			if (value is not null && value is not CMotion c)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			Motion = (CMotion?)value;
		}
	}

	IReadOnlyList<ISceneObjectLinkTMT>? IGameControlCardCtnGhostInfoTMT.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(GetObjectLinkInterfaceReferences, true, "ObjectLink");
		set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(value, false));
	}

	#endregion

	#region IGameControlCardCtnGhostInfoMP4 Members

	/// <summary>
	/// The MP4 block maps the same four members as TMT, with identical validation.
	/// </summary>
	IControlLayoutMP4 IGameControlCardCtnGhostInfoMP4.Layout
	{
		get => Layout;
		set
		{
			if (value is not null && value is not CControlLayout c)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			Layout = (CControlLayout?)value;
		}
	}

	IControlStyleMP4 IGameControlCardCtnGhostInfoMP4.LegacyStyle
	{
		get => LegacyStyle;
		set
		{
			if (value is not null && value is not CControlStyle c)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			LegacyStyle = (CControlStyle?)value;
		}
	}

	IMotionMP4 IGameControlCardCtnGhostInfoMP4.Motion
	{
		get => Motion;
		set
		{
			if (value is not null && value is not CMotion c)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			Motion = (CMotion?)value;
		}
	}

	/// <summary>
	/// Same conversion in both directions as the other ObjectLink members, typed to
	/// ISceneObjectLinkMP4.
	/// </summary>
	IReadOnlyList<ISceneObjectLinkMP4>? IGameControlCardCtnGhostInfoMP4.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(GetObjectLinkInterfaceReferences, true, "ObjectLink");
		set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(value, false));
	}

	#endregion

	#region IGameControlCardCtnGhostInfoTM2020 Members

	/// <summary>
	/// The TM2020 block maps only Layout, LegacyStyle and Motion. Neither CreateScript nor
	/// ObjectLink is implemented in this block.
	/// </summary>
	IControlLayoutTM2020 IGameControlCardCtnGhostInfoTM2020.Layout
	{
		get => Layout;
		set
		{
			if (value is not null && value is not CControlLayout c)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			Layout = (CControlLayout?)value;
		}
	}

	IControlStyleTM2020 IGameControlCardCtnGhostInfoTM2020.LegacyStyle
	{
		get => LegacyStyle;
		set
		{
			// Null passes through and clears LegacyStyle; any non-CControlStyle value throws
			// before assignment.
			if (value is not null && value is not CControlStyle c)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			LegacyStyle = (CControlStyle?)value;
		}
	}

	IMotionTM2020 IGameControlCardCtnGhostInfoTM2020.Motion
	{
		get => Motion;
		set
		{
			if (value is not null && value is not CMotion c)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			// As in every setter in the class, assignment happens only after the type check, so a
			// value that throws never replaces the stored node.
			Motion = (CMotion?)value;
		}
	}

	#endregion
}
