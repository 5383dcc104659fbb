/*
 * Holds one optional reference to a control style node and exposes it in several ways: a plain
 * property, a reference view, and explicit implementations of a general interface and eight
 * per-game interfaces. Chunk07003000 reads or writes the reference during serialization, and
 * NewChunk sends that chunk id here. EnumerateReferences and DeepCloneFields extend the base
 * behaviour, so the reference is also included in traversal and cloning. Every access path reads
 * or writes the same backing field.
 */
#pragma warning disable CS1591

using System.Runtime.CompilerServices;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;
using GBX.NET.Serialization.Readers;
using GBX.NET.Serialization.Writers;
using GBX.NET.Interfaces.Control;

namespace GBX.NET.Engines.Control;

public partial class CControlEffectSwitchStyle : CControlEffect, IClass, IControlEffectSwitchStyle, IControlEffectSwitchStyleMembers1<IControlStyleTM10>, IControlEffectSwitchStyleMembers1<IControlStyleTMPU>, IControlEffectSwitchStyleMembers1<IControlStyleTMSX>, IControlEffectSwitchStyleMembers1<IControlStyleTMNESWC>, IControlEffectSwitchStyleMembers1<IControlStyleTMU>, IControlEffectSwitchStyleMembers1<IControlStyleVSK5>, IControlEffectSwitchStyleMembers1<IControlStyleTMF>, IControlEffectSwitchStyleMembers1<IControlStyleTMT>
{
	/// <summary>
	/// This is the only state the class adds. The property, the view, enumeration, cloning and the
	/// chunk all go through this field.
	/// </summary>
	private NodeRef<CControlStyle>? focusedStyleRef;

	/// <summary>
	/// The class id has the same value as its only chunk id.
	/// </summary>
	public static uint Id => 0x07003000;
	internal override uint GetId() => Id;

	#region Properties

	public CControlStyle? FocusedStyle
	{
		// Returns null when no reference is held; otherwise it returns whatever the reference
		// resolves to.
		get => focusedStyleRef?.Resolve();
		set => NodeRef.SetEmbedded(ref focusedStyleRef, value);
	}

	#endregion

	public NodeRefView References => new(this);

	public readonly struct NodeRefView
	{
		private readonly CControlEffectSwitchStyle owner;

		internal NodeRefView(CControlEffectSwitchStyle owner)
		{
			this.owner = owner;
		}

		/// <summary>
		/// The view passes the owner's field by ref, so a reference obtained here acts on the
		/// owner's own field, not on a copy.
		/// </summary>
		public NodeRef<CControlStyle> FocusedStyle => NodeRef.GetOrCreate(ref owner.focusedStyleRef);
	}

	public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
	{
		foreach (var pair in base.EnumerateReferences())
		{
			yield return pair;
		}

		// Base pairs come first, then this reference under the key "FocusedStyle", so callers see
		// inherited references before this one.
		yield return new("FocusedStyle", NodeRef.GetOrCreate(ref focusedStyleRef));
	}

	internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
	{
		// Inherited fields are copied first; then the clone gets a reference produced by the
		// shared context rather than the same instance.
		base.DeepCloneFields(clone, context);
		((CControlEffectSwitchStyle)clone).focusedStyleRef = context.Clone(focusedStyleRef);
	}

	/// <summary>
	/// Only 0x07003000 is handled here; any other id, for example 0x07001000, falls through to the
	/// base class.
	/// </summary>
	internal override IChunk NewChunk(uint chunkId) => chunkId switch
	{
		0x07003000 => new Chunk07003000(),
		_ => base.NewChunk(chunkId)
	};

	#region Chunks

	public class Chunk07003000 : Chunk<CControlEffectSwitchStyle>
    {
		public override uint Id => 0x07003000;
		/// <summary>
		/// The flags are combined with bitwise OR, so the chunk is marked for all eight listed game
		/// versions.
		/// </summary>
		public override GameVersion GameVersion => GameVersion.TM10 | GameVersion.TMPU | GameVersion.TMSX | GameVersion.TMNESWC | GameVersion.TMU | GameVersion.VSK5 | GameVersion.TMF | GameVersion.TMT;

		/// <summary>
		/// The chunk has no fields of its own, so only the base copy runs.
		/// </summary>
		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
		}

		public override void ReadWrite(CControlEffectSwitchStyle n, GbxReaderWriter rw)
		{
			// The same call serves reading and writing. The ! only suppresses the nullable
			// warning, because the field is allowed to be null.
			rw.NodeRef(ref n.focusedStyleRef!);
		}
	}
				
	#endregion

	#region Interfaces

	IControlStyle IControlEffectSwitchStyle.FocusedStyle
	{
		get => FocusedStyle;
		// A CControlStyle is stored as given and null clears the reference. Any other
		// implementation of the interface throws ArgumentException, because only a library node
		// can be stored.
		set => FocusedStyle = value as CControlStyle ?? (value is null ? null : throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
	}

	/// <summary>
	/// This and the following per-game implementations repeat the getter and setter logic above and
	/// share the same field.
	/// </summary>
	IControlStyleTM10 IControlEffectSwitchStyleMembers1<GBX.NET.Interfaces.Control.IControlStyleTM10>.FocusedStyle
	{
		get => FocusedStyle;
		set => FocusedStyle = value as CControlStyle ?? (value is null ? null : throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
	}

	IControlStyleTMPU IControlEffectSwitchStyleMembers1<GBX.NET.Interfaces.Control.IControlStyleTMPU>.FocusedStyle
	{
		get => FocusedStyle;
		set => FocusedStyle = value as CControlStyle ?? (value is null ? null : throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
	}

	IControlStyleTMSX IControlEffectSwitchStyleMembers1<GBX.NET.Interfaces.Control.IControlStyleTMSX>.FocusedStyle
	{
		get => FocusedStyle;
		set => FocusedStyle = value as CControlStyle ?? (value is null ? null : throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
	}

	IControlStyleTMNESWC IControlEffectSwitchStyleMembers1<GBX.NET.Interfaces.Control.IControlStyleTMNESWC>.FocusedStyle
	{
		get => FocusedStyle;
		set => FocusedStyle = value as CControlStyle ?? (value is null ? null : throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
	}

	IControlStyleTMU IControlEffectSwitchStyleMembers1<GBX.NET.Interfaces.Control.IControlStyleTMU>.FocusedStyle
	{
		get => FocusedStyle;
		set => FocusedStyle = value as CControlStyle ?? (value is null ? null : throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
	}

	IControlStyleVSK5 IControlEffectSwitchStyleMembers1<GBX.NET.Interfaces.Control.IControlStyleVSK5>.FocusedStyle
	{
		get => FocusedStyle;
		set => FocusedStyle = value as CControlStyle ?? (value is null ? null : throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
	}

	IControlStyleTMF IControlEffectSwitchStyleMembers1<GBX.NET.Interfaces.Control.IControlStyleTMF>.FocusedStyle
	{
		get => FocusedStyle;
		set => FocusedStyle = value as CControlStyle ?? (value is null ? null : throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
	}

	IControlStyleTMT IControlEffectSwitchStyleMembers1<GBX.NET.Interfaces.Control.IControlStyleTMT>.FocusedStyle
	{
		get => FocusedStyle;
		set => FocusedStyle = value as CControlStyle ?? (value is null ? null : throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
	}
	#endregion
}
