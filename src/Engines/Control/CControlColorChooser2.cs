/*
 * Presents one node's script, layout, style, motion and object-link references through eleven
 * interfaces, each implemented explicitly, so their members can only be reached after casting to
 * that interface. Every getter reads the class's own CreateScript, Layout, LegacyStyle, Motion or
 * ObjectLink property, and every setter writes back to it. A change made through one interface is
 * therefore seen through all the others. Setters accept null to clear a reference, but they throw
 * ArgumentException before assigning anything when given a non-null value that is not the matching
 * concrete node class. The regions differ in which of these five members they carry and in the
 * interface types they use.
 */
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;
using GBX.NET.Serialization;

namespace GBX.NET.Engines.Control;

public partial class CControlColorChooser2 : IControlColorChooser2TM10,
	IControlColorChooser2TMPU,
	IControlColorChooser2TMSX,
	IControlColorChooser2TMNESWC,
	IControlColorChooser2TMU,
	IControlColorChooser2VSK5,
	IControlColorChooser2TMF,
	IControlColorChooser2MP3,
	IControlColorChooser2TMT,
	IControlColorChooser2MP4,
	IControlColorChooser2TM2020
{
	#region IControlColorChooser2TM10
	/// <summary>
	/// The getter returns the stored CMwCmdBlockMain unchanged, typed as the TM10 interface; no
	/// wrapper or copy is made.
	/// </summary>
	IMwCmdBlockMainTM10? IControlColorChooser2TM10.CreateScript
	{
		get => CreateScript;
		set
		{
			// The pattern lets through null, which clears the script, and any CMwCmdBlockMain,
			// including derived classes; any other implementation of the interface throws here and
			// leaves CreateScript as it was.
			if (value is not null and not CMwCmdBlockMain)
			{
				throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
			}

			// The check above guarantees that this cast cannot throw InvalidCastException.
			CreateScript = (CMwCmdBlockMain?)value;
		}
	}

	/// <summary>
	/// Layout follows the same rule: null or a CControlLayout is accepted, and anything else is
	/// rejected before assignment.
	/// </summary>
	IControlLayoutTM10? IControlColorChooser2TM10.Layout
	{
		get => Layout;
		set
		{
			if (value is not null and not CControlLayout)
			{
				throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
			}

			Layout = (CControlLayout?)value;
		}
	}

	/// <summary>
	/// The interface member is called LegacyStyle and maps onto the class property of the same
	/// name, which holds a CControlStyle.
	/// </summary>
	IControlStyleTM10? IControlColorChooser2TM10.LegacyStyle
	{
		get => LegacyStyle;
		set
		{
			if (value is not null and not CControlStyle)
			{
				throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
			}

			LegacyStyle = (CControlStyle?)value;
		}
	}

	/// <summary>
	/// Motion only accepts a CMotion node, for the same reason as the members above: the stored
	/// property is typed to the concrete class.
	/// </summary>
	IMotionTM10? IControlColorChooser2TM10.Motion
	{
		get => Motion;
		set
		{
			if (value is not null and not CMotion)
			{
				throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
			}

			Motion = (CMotion?)value;
		}
	}

	/// <summary>
	/// Unlike the single-node members, the list is not handed out as the stored NodeRefList;
	/// callers get a read-only view typed to the TM10 object-link interface.
	/// </summary>
	IReadOnlyList<ISceneObjectLinkTM10>? IControlColorChooser2TM10.ObjectLink
	{
		get
		{
			// A null ObjectLink gives null. Otherwise each read builds a new ScopedNodeList over
			// GetObjectLinkInterfaceReferences, so two reads return distinct wrapper objects and
			// should not be compared by reference.
			return ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
		}
		set
		{
			// The setter replaces the whole list instead of editing it: the incoming items pass
			// through ToNodes into a fresh NodeRefList<CSceneObjectLink>, and assigning null
			// clears ObjectLink.
			ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>());
		}
	}
	#endregion

	#region IControlColorChooser2TMPU
	/// <summary>
	/// TMPU carries the same five members as TM10 and maps them to the same properties; only the
	/// interface types differ.
	/// </summary>
	IMwCmdBlockMainTMPU? IControlColorChooser2TMPU.CreateScript
	{
		get => CreateScript;
		set
		{
			if (value is not null and not CMwCmdBlockMain)
			{
				throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
			}

			CreateScript = (CMwCmdBlockMain?)value;
		}
	}

	IControlLayoutTMPU? IControlColorChooser2TMPU.Layout
	{
		get => Layout;
		set
		{
			if (value is not null and not CControlLayout)
			{
				throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
			}

			Layout = (CControlLayout?)value;
		}
	}

	IControlStyleTMPU? IControlColorChooser2TMPU.LegacyStyle
	{
		get => LegacyStyle;
		set
		{
			if (value is not null and not CControlStyle)
			{
				// A rejected value throws before the assignment below, so LegacyStyle keeps its
				// previous node.
				throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
			}

			LegacyStyle = (CControlStyle?)value;
		}
	}

	IMotionTMPU? IControlColorChooser2TMPU.Motion
	{
		get => Motion;
		set
		{
			if (value is not null and not CMotion)
			{
				throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
			}

			Motion = (CMotion?)value;
		}
	}

	/// <summary>
	/// The ObjectLink view is built the same way as in the TM10 region, typed here to
	/// ISceneObjectLinkTMPU.
	/// </summary>
	IReadOnlyList<ISceneObjectLinkTMPU>? IControlColorChooser2TMPU.ObjectLink
	{
		get
		{
			return ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
		}
		set
		{
			ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>());
		}
	}
	#endregion

	#region IControlColorChooser2TMSX
	/// <summary>
	/// TMSX repeats the TM10 mapping, so a value written here is what the TM10 and TMPU getters
	/// return next.
	/// </summary>
	IMwCmdBlockMainTMSX? IControlColorChooser2TMSX.CreateScript
	{
		get => CreateScript;
		set
		{
			if (value is not null and not CMwCmdBlockMain)
			{
				throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
			}

			CreateScript = (CMwCmdBlockMain?)value;
		}
	}

	IControlLayoutTMSX? IControlColorChooser2TMSX.Layout
	{
		get => Layout;
		set
		{
			if (value is not null and not CControlLayout)
			{
				throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
			}

			Layout = (CControlLayout?)value;
		}
	}

	IControlStyleTMSX? IControlColorChooser2TMSX.LegacyStyle
	{
		get => LegacyStyle;
		set
		{
			if (value is not null and not CControlStyle)
			{
				throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
			}

			LegacyStyle = (CControlStyle?)value;
		}
	}

	IMotionTMSX? IControlColorChooser2TMSX.Motion
	{
		get => Motion;
		set
		{
			if (value is not null and not CMotion)
			{
				// The exception message and parameter name are the same in every setter, so the
				// stack trace, not the message, shows which member failed.
				throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
			}

			Motion = (CMotion?)value;
		}
	}

	IReadOnlyList<ISceneObjectLinkTMSX>? IControlColorChooser2TMSX.ObjectLink
	{
		get
		{
			return ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
		}
		set
		{
			ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>());
		}
	}
	#endregion

	#region IControlColorChooser2TMNESWC
	/// <summary>
	/// TMNESWC exposes the same five members with the same null-or-concrete-node rule.
	/// </summary>
	IMwCmdBlockMainTMNESWC? IControlColorChooser2TMNESWC.CreateScript
	{
		get => CreateScript;
		set
		{
			if (value is not null and not CMwCmdBlockMain)
			{
				throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
			}

			CreateScript = (CMwCmdBlockMain?)value;
		}
	}

	IControlLayoutTMNESWC? IControlColorChooser2TMNESWC.Layout
	{
		get => Layout;
		set
		{
			if (value is not null and not CControlLayout)
			{
				throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
			}

			Layout = (CControlLayout?)value;
		}
	}

	IControlStyleTMNESWC? IControlColorChooser2TMNESWC.LegacyStyle
	{
		get => LegacyStyle;
		set
		{
			if (value is not null and not CControlStyle)
			{
				throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
			}

			LegacyStyle = (CControlStyle?)value;
		}
	}

	IMotionTMNESWC? IControlColorChooser2TMNESWC.Motion
	{
		get => Motion;
		set
		{
			if (value is not null and not CMotion)
			{
				throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
			}

			Motion = (CMotion?)value;
		}
	}

	IReadOnlyList<ISceneObjectLinkTMNESWC>? IControlColorChooser2TMNESWC.ObjectLink
	{
		get
		{
			return ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
		}
		set
		{
			// Setting ObjectLink through this interface discards any list object that earlier
			// getters wrapped, because a new NodeRefList is stored.
			ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>());
		}
	}
	#endregion

	#region IControlColorChooser2TMU
	/// <summary>
	/// TMU keeps the full set of five members.
	/// </summary>
	IMwCmdBlockMainTMU? IControlColorChooser2TMU.CreateScript
	{
		get => CreateScript;
		set
		{
			if (value is not null and not CMwCmdBlockMain)
			{
				throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
			}

			CreateScript = (CMwCmdBlockMain?)value;
		}
	}

	IControlLayoutTMU? IControlColorChooser2TMU.Layout
	{
		get => Layout;
		set
		{
			if (value is not null and not CControlLayout)
			{
				throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
			}

			Layout = (CControlLayout?)value;
		}
	}

	IControlStyleTMU? IControlColorChooser2TMU.LegacyStyle
	{
		get => LegacyStyle;
		set
		{
			if (value is not null and not CControlStyle)
			{
				throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
			}

			LegacyStyle = (CControlStyle?)value;
		}
	}

	IMotionTMU? IControlColorChooser2TMU.Motion
	{
		get => Motion;
		set
		{
			if (value is not null and not CMotion)
			{
				throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
			}

			Motion = (CMotion?)value;
		}
	}

	IReadOnlyList<ISceneObjectLinkTMU>? IControlColorChooser2TMU.ObjectLink
	{
		get
		{
			// Each read still creates a new wrapper; code that iterates a list repeatedly should
			// keep one reference instead of reading the property again.
			return ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
		}
		set
		{
			ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>());
		}
	}
	#endregion

	#region IControlColorChooser2VSK5
	/// <summary>
	/// VSK5 maps onto the same backing properties as the TM-named interfaces, so a VSK5 view and a
	/// TMU view of one node share state.
	/// </summary>
	IMwCmdBlockMainVSK5? IControlColorChooser2VSK5.CreateScript
	{
		get => CreateScript;
		set
		{
			if (value is not null and not CMwCmdBlockMain)
			{
				throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
			}

			CreateScript = (CMwCmdBlockMain?)value;
		}
	}

	IControlLayoutVSK5? IControlColorChooser2VSK5.Layout
	{
		get => Layout;
		set
		{
			if (value is not null and not CControlLayout)
			{
				throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
			}

			Layout = (CControlLayout?)value;
		}
	}

	IControlStyleVSK5? IControlColorChooser2VSK5.LegacyStyle
	{
		get => LegacyStyle;
		set
		{
			if (value is not null and not CControlStyle)
			{
				throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
			}

			LegacyStyle = (CControlStyle?)value;
		}
	}

	IMotionVSK5? IControlColorChooser2VSK5.Motion
	{
		get => Motion;
		set
		{
			if (value is not null and not CMotion)
			{
				throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
			}

			Motion = (CMotion?)value;
		}
	}

	IReadOnlyList<ISceneObjectLinkVSK5>? IControlColorChooser2VSK5.ObjectLink
	{
		get
		{
			return ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
		}
		set
		{
			ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>());
		}
	}
	#endregion

	#region IControlColorChooser2TMF
	/// <summary>
	/// TMF is the last interface here that exposes CreateScript; none of the four interfaces after
	/// it has that member.
	/// </summary>
	IMwCmdBlockMainTMF? IControlColorChooser2TMF.CreateScript
	{
		get => CreateScript;
		set
		{
			if (value is not null and not CMwCmdBlockMain)
			{
				throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
			}

			CreateScript = (CMwCmdBlockMain?)value;
		}
	}

	IControlLayoutTMF? IControlColorChooser2TMF.Layout
	{
		get => Layout;
		set
		{
			if (value is not null and not CControlLayout)
			{
				throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
			}

			Layout = (CControlLayout?)value;
		}
	}

	IControlStyleTMF? IControlColorChooser2TMF.LegacyStyle
	{
		get => LegacyStyle;
		set
		{
			if (value is not null and not CControlStyle)
			{
				throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
			}

			LegacyStyle = (CControlStyle?)value;
		}
	}

	IMotionTMF? IControlColorChooser2TMF.Motion
	{
		get => Motion;
		set
		{
			if (value is not null and not CMotion)
			{
				// A null Motion is allowed and simply clears the reference; only a non-null value
				// of the wrong class throws.
				throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
			}

			Motion = (CMotion?)value;
		}
	}

	IReadOnlyList<ISceneObjectLinkTMF>? IControlColorChooser2TMF.ObjectLink
	{
		get
		{
			return ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
		}
		set
		{
			ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>());
		}
	}
	#endregion

	#region IControlColorChooser2MP3
	/// <summary>
	/// The MP3 interface has neither CreateScript nor Layout, so only LegacyStyle, Motion and
	/// ObjectLink can be read or changed through it.
	/// </summary>
	IControlStyleMP3? IControlColorChooser2MP3.LegacyStyle
	{
		get => LegacyStyle;
		set
		{
			if (value is not null and not CControlStyle)
			{
				throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
			}

			LegacyStyle = (CControlStyle?)value;
		}
	}

	IMotionMP3? IControlColorChooser2MP3.Motion
	{
		get => Motion;
		set
		{
			if (value is not null and not CMotion)
			{
				throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
			}

			Motion = (CMotion?)value;
		}
	}

	IReadOnlyList<ISceneObjectLinkMP3>? IControlColorChooser2MP3.ObjectLink
	{
		get
		{
			return ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
		}
		set
		{
			// The ObjectLink behaviour is unchanged here: the list is rebuilt on set, and null
			// clears it.
			ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>());
		}
	}
	#endregion

	#region IControlColorChooser2TMT
	/// <summary>
	/// TMT brings Layout back, but, like MP4 and TM2020, it still has no CreateScript member.
	/// </summary>
	IControlLayoutTMT? IControlColorChooser2TMT.Layout
	{
		get => Layout;
		set
		{
			if (value is not null and not CControlLayout)
			{
				throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
			}

			Layout = (CControlLayout?)value;
		}
	}

	IControlStyleTMT? IControlColorChooser2TMT.LegacyStyle
	{
		get => LegacyStyle;
		set
		{
			if (value is not null and not CControlStyle)
			{
				throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
			}

			LegacyStyle = (CControlStyle?)value;
		}
	}

	IMotionTMT? IControlColorChooser2TMT.Motion
	{
		get => Motion;
		set
		{
			if (value is not null and not CMotion)
			{
				// Every setter uses the same type check, so a node created through another
				// interface's concrete class is accepted the same way here.
				throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
			}

			Motion = (CMotion?)value;
		}
	}

	IReadOnlyList<ISceneObjectLinkTMT>? IControlColorChooser2TMT.ObjectLink
	{
		get
		{
			return ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
		}
		set
		{
			ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>());
		}
	}
	#endregion

	#region IControlColorChooser2MP4
	/// <summary>
	/// MP4 exposes the same four members as TMT, with identical mapping and validation.
	/// </summary>
	IControlLayoutMP4? IControlColorChooser2MP4.Layout
	{
		get => Layout;
		set
		{
			if (value is not null and not CControlLayout)
			{
				throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
			}

			Layout = (CControlLayout?)value;
		}
	}

	IControlStyleMP4? IControlColorChooser2MP4.LegacyStyle
	{
		get => LegacyStyle;
		set
		{
			if (value is not null and not CControlStyle)
			{
				throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
			}

			LegacyStyle = (CControlStyle?)value;
		}
	}

	IMotionMP4? IControlColorChooser2MP4.Motion
	{
		get => Motion;
		set
		{
			if (value is not null and not CMotion)
			{
				throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
			}

			Motion = (CMotion?)value;
		}
	}

	IReadOnlyList<ISceneObjectLinkMP4>? IControlColorChooser2MP4.ObjectLink
	{
		get
		{
			// This is the last ObjectLink implementation in the class; the TM2020 interface below
			// has no such member.
			return ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
		}
		set
		{
			ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>());
		}
	}
	#endregion

	#region IControlColorChooser2TM2020
	/// <summary>
	/// TM2020 exposes only Layout, LegacyStyle and Motion, so neither the script nor the
	/// object-link list can be reached through this interface.
	/// </summary>
	IControlLayoutTM2020? IControlColorChooser2TM2020.Layout
	{
		get => Layout;
		set
		{
			if (value is not null and not CControlLayout)
			{
				throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
			}

			Layout = (CControlLayout?)value;
		}
	}

	IControlStyleTM2020? IControlColorChooser2TM2020.LegacyStyle
	{
		get => LegacyStyle;
		set
		{
			if (value is not null and not CControlStyle)
			{
				throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
			}

			LegacyStyle = (CControlStyle?)value;
		}
	}

	IMotionTM2020? IControlColorChooser2TM2020.Motion
	{
		get => Motion;
		set
		{
			if (value is not null and not CMotion)
			{
				throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
			}

			// Assigning Motion through TM2020 also changes what every other interface's Motion
			// getter returns, since all of them read this one property.
			Motion = (CMotion?)value;
		}
	}
	#endregion
}
