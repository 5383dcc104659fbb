/*
 * Models one kind of game-data node that extends the base collection with two chunk types of its
 * own and exposes the inherited collection members through a set of per-game-version interfaces. A
 * serializer asks NewChunk for an instance by chunk ID and then calls ReadWrite on it, so one
 * method both reads and writes each chunk. Chunk21085000 holds two node references and
 * Chunk21085001 holds four floats, each handled in a fixed order. The interface accessors add no
 * state: they forward to the base-class members, wrap the zone list in interface-typed views, and
 * reject interface values that are not concrete nodes from this library.
 */
using GBX.NET.Engines.Game;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces;
using GBX.NET.Interfaces.Game;
using GBX.NET.Interfaces.Plug;
using GBX.NET.Interfaces.VirtualSkipper;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;
using System;
using System.Collections.Generic;

namespace GBX.NET.Engines.VirtualSkipper;

#pragma warning disable IDE1006, IDE0060
#pragma warning disable IDE0062 // Make local function static
#pragma warning disable IDE0130 // Namespace does not match folder structure

/// <summary>
/// CVskCollection class (0x21085000)
/// </summary>
public partial class CVskCollection : CGameCtnCollection, IClass, IVskCollectionTM10, IVskCollectionTMPU, IVskCollectionTMSX, IVskCollectionTMNESWC, IVskCollectionTMU, IVskCollectionVSK5, IVskCollectionTMF, IVskCollectionMP3, IVskCollectionTMT, IVskCollectionMP4, IVskCollectionTM2020
{
	#region Constants

	/// <summary>
	/// Static class ID; `new` hides the base class's static Id so that code naming this type gets
	/// this class's value, not the parent's.
	/// </summary>
	public new static uint Id => 0x21085000;

	#endregion

	#region Methods

	/// <summary>
	/// Virtual counterpart of the static Id. Code holding this object through a base-class
	/// reference still gets 0x21085000, because a static member cannot be dispatched that way.
	/// </summary>
	internal override uint GetId() => Id;

	/// <summary>
	/// This part of the class copies nothing of its own. It only runs the base copy, so any field
	/// later added here must also be copied here or clones will lack it.
	/// </summary>
	internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
	{
		base.DeepCloneFields(clone, context);
	}

	/// <summary>
	/// Maps a chunk ID to a fresh chunk object. For example, 0x21085001 yields a Chunk21085001, and
	/// any ID not listed (such as one of the parent's chunks) is passed to base.NewChunk, so this
	/// switch only needs this class's own IDs.
	/// </summary>
	internal override IChunk NewChunk(uint chunkId) => chunkId switch
	{
		0x21085000 => new Chunk21085000(),
		0x21085001 => new Chunk21085001(),
		_ => base.NewChunk(chunkId)
	};
	#endregion

	#region Chunks

	#region 0x000 chunk

	public partial class Chunk21085000 : Chunk<CVskCollection>
	{
		/// <summary>
		/// Backing field for U01. Null means no reference is held; the U01 property and the view
		/// below both read and write this same field.
		/// </summary>
		private NodeRef<CMwNod>? U01Ref;
		private NodeRef<CMwNod>? U02Ref;

		public override uint Id => 0x21085000;
		public override GameVersion GameVersion => GameVersion.VSK5;
		/// <summary>
		/// The getter resolves the stored reference and gives null when the field is null. The
		/// setter stores the node through NodeRef.SetEmbedded into the same field, so U01 and
		/// References.U01 always refer to one shared slot.
		/// </summary>
		public CMwNod? U01 { get => U01Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U01Ref, value); }
		public CMwNod? U02 { get => U02Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U02Ref, value); }

		/// <summary>
		/// Each access builds a new lightweight view bound to this chunk. It gives access to the
		/// raw NodeRef objects rather than the resolved nodes.
		/// </summary>
		public NodeRefView References => new(this);
		/// <summary>
		/// The struct is readonly, but it keeps a reference to the owning chunk, so passing `ref
		/// owner.U01Ref` writes into the chunk's own field, not into a copy.
		/// </summary>
		public readonly struct NodeRefView
		{
			private readonly Chunk21085000 owner;

			internal NodeRefView(Chunk21085000 owner)
			{
				this.owner = owner;
			}

			/// <summary>
			/// Reading this property has a side effect: when U01Ref is null, GetOrCreate fills the
			/// owner's field, so even inspecting the view can leave a non-null reference behind.
			/// </summary>
			public NodeRef<CMwNod> U01 => NodeRef.GetOrCreate(ref owner.U01Ref);
			public NodeRef<CMwNod> U02 => NodeRef.GetOrCreate(ref owner.U02Ref);
		}

		/// <summary>
		/// A lazy iterator that yields the base chunk's references first, then U01 and U02 under
		/// their property names. Like the view, it calls GetOrCreate, so enumerating can create
		/// empty references on this chunk.
		/// </summary>
		public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
		{
			foreach (KeyValuePair<string, NodeRef> item in base.EnumerateReferences())
				yield return item;

			yield return new KeyValuePair<string, NodeRef>(nameof(U01), NodeRef.GetOrCreate(ref U01Ref));
			yield return new KeyValuePair<string, NodeRef>(nameof(U02), NodeRef.GetOrCreate(ref U02Ref));
		}

		/// <summary>
		/// The clone argument is cast to this chunk type, so it must be a Chunk21085000; any other
		/// type throws InvalidCastException. The base copy runs first, then each reference is
		/// copied through the shared context.
		/// </summary>
		internal override void DeepCloneFields(Serialization.Chunking.Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
			((Chunk21085000)clone).U01Ref = context.Clone(U01Ref);
			((Chunk21085000)clone).U02Ref = context.Clone(U02Ref);
		}

		/// <summary>
		/// The same code serves both reading and writing. U01Ref must come before U02Ref because
		/// that is their order in the data; swapping the lines would corrupt both directions. The
		/// node argument n is not used here.
		/// </summary>
		public override void ReadWrite(CVskCollection n, GbxReaderWriter rw)
		{
			rw.NodeRef(ref U01Ref);
			rw.NodeRef(ref U02Ref);
		}
	}
	#endregion

	#region 0x001 chunk

	public partial class Chunk21085001 : Chunk<CVskCollection>
	{
		/// <summary>
		/// Four floats with no known meaning, kept under placeholder names; they are stored and
		/// copied as plain values.
		/// </summary>
		public float U01;
		public float U02;
		public float U03;
		public float U04;

		public override uint Id => 0x21085001;
		public override GameVersion GameVersion => GameVersion.VSK5;
		/// <summary>
		/// Copies all four floats into the clone through the context, after the base copy, casting
		/// clone the same way as the other chunk.
		/// </summary>
		internal override void DeepCloneFields(Serialization.Chunking.Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
			((Chunk21085001)clone).U01 = context.Clone(U01);
			((Chunk21085001)clone).U02 = context.Clone(U02);
			((Chunk21085001)clone).U03 = context.Clone(U03);
			((Chunk21085001)clone).U04 = context.Clone(U04);
		}

		/// <summary>
		/// Reads or writes four 32-bit floats back to back, 16 bytes in total, in the order U01 to
		/// U04; that order must match the data layout.
		/// </summary>
		public override void ReadWrite(CVskCollection n, GbxReaderWriter rw)
		{
			rw.Single(ref U01);
			rw.Single(ref U02);
			rw.Single(ref U03);
			rw.Single(ref U04);
		}
	}
	#endregion

	#endregion // Chunks

	#region Interface accessors

	/// <summary>
	/// The getter returns null when the base list is null; otherwise it builds a new ScopedNodeList
	/// view on each call over GetCompleteZoneListInterfaceReferences. The setter turns the
	/// interface items back into concrete zones with NodeInterfaceReferences.ToNodes and stores a
	/// new list, and a null value clears the list.
	/// </summary>
	IReadOnlyList<IGameCtnZoneTM10>? IVskCollectionTM10.CompleteZoneList
	{
		get => CompleteZoneList is not null ? new ScopedNodeList<CGameCtnZone, IGameCtnZoneTM10>(GetCompleteZoneListInterfaceReferences, true, nameof(CompleteZoneList)) : null;
		set => CompleteZoneList = value is not null ? new(NodeInterfaceReferences.ToNodes<CGameCtnZone, IGameCtnZoneTM10>(value)) : null;
	}
	/// <summary>
	/// The getter returns the base value directly. The setter accepts null to clear; a non-null
	/// value must actually be a CGameCtnDecoration, or an ArgumentException names the value
	/// parameter.
	/// </summary>
	IGameCtnDecorationTM10? IVskCollectionTM10.DefaultDecoration
	{
		get => DefaultDecoration;
		set => DefaultDecoration = value is not null
			? (value as CGameCtnDecoration ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))
			: null;
	}
	/// <summary>
	/// The interface declares this member as non-nullable, so the getter uses the null-forgiving
	/// operator; it can still return null when no default zone is set. The setter follows the same
	/// cast-or-throw rule, with CGameCtnZone as the type it needs.
	/// </summary>
	IGameCtnZoneTM10 IVskCollectionTM10.DefaultZone
	{
		get => DefaultZone!;
		set => DefaultZone = value is not null
			? (value as CGameCtnZone ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))
			: null;
	}
	/// <summary>
	/// Same cast-or-throw rule as the other setters, but a value must be a CPlugBitmap; null clears
	/// the icon.
	/// </summary>
	IPlugBitmapTM10 IVskCollectionTM10.IconFid
	{
		get => IconFid;
		set => IconFid = value is not null
			? (value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))
			: null;
	}
	/// <summary>
	/// Same as IconFid, but for the small icon; both accessors use the same bitmap type and the
	/// same check.
	/// </summary>
	IPlugBitmapTM10 IVskCollectionTM10.IconSmallFid
	{
		get => IconSmallFid;
		set => IconSmallFid = value is not null
			? (value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))
			: null;
	}
	/// <summary>
	/// Each later block repeats the same five accessors for another version interface, changing
	/// only the interface types, so a change to one block's behavior has to be made in every block.
	/// </summary>
	IReadOnlyList<IGameCtnZoneTMPU>? IVskCollectionTMPU.CompleteZoneList
	{
		get => CompleteZoneList is not null ? new ScopedNodeList<CGameCtnZone, IGameCtnZoneTMPU>(GetCompleteZoneListInterfaceReferences, true, nameof(CompleteZoneList)) : null;
		set => CompleteZoneList = value is not null ? new(NodeInterfaceReferences.ToNodes<CGameCtnZone, IGameCtnZoneTMPU>(value)) : null;
	}
	IGameCtnDecorationTMPU? IVskCollectionTMPU.DefaultDecoration
	{
		get => DefaultDecoration;
		set => DefaultDecoration = value is not null
			? (value as CGameCtnDecoration ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))
			: null;
	}
	IGameCtnZoneTMPU IVskCollectionTMPU.DefaultZone
	{
		get => DefaultZone!;
		set => DefaultZone = value is not null
			? (value as CGameCtnZone ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))
			: null;
	}
	IPlugBitmapTMPU IVskCollectionTMPU.IconFid
	{
		get => IconFid;
		set => IconFid = value is not null
			? (value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))
			: null;
	}
	IPlugBitmapTMPU IVskCollectionTMPU.IconSmallFid
	{
		get => IconSmallFid;
		set => IconSmallFid = value is not null
			? (value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))
			: null;
	}
	/// <summary>
	/// Same list conversion as above; only the element interface type differs.
	/// </summary>
	IReadOnlyList<IGameCtnZoneTMSX>? IVskCollectionTMSX.CompleteZoneList
	{
		get => CompleteZoneList is not null ? new ScopedNodeList<CGameCtnZone, IGameCtnZoneTMSX>(GetCompleteZoneListInterfaceReferences, true, nameof(CompleteZoneList)) : null;
		set => CompleteZoneList = value is not null ? new(NodeInterfaceReferences.ToNodes<CGameCtnZone, IGameCtnZoneTMSX>(value)) : null;
	}
	IGameCtnDecorationTMSX? IVskCollectionTMSX.DefaultDecoration
	{
		get => DefaultDecoration;
		set => DefaultDecoration = value is not null
			? (value as CGameCtnDecoration ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))
			: null;
	}
	IGameCtnZoneTMSX IVskCollectionTMSX.DefaultZone
	{
		get => DefaultZone!;
		set => DefaultZone = value is not null
			? (value as CGameCtnZone ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))
			: null;
	}
	IPlugBitmapTMSX IVskCollectionTMSX.IconFid
	{
		get => IconFid;
		set => IconFid = value is not null
			? (value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))
			: null;
	}
	IPlugBitmapTMSX IVskCollectionTMSX.IconSmallFid
	{
		get => IconSmallFid;
		set => IconSmallFid = value is not null
			? (value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))
			: null;
	}
	/// <summary>
	/// Getter and setter behave as in the other versions: a null base list gives null, and a
	/// non-null input list is turned into concrete zones.
	/// </summary>
	IReadOnlyList<IGameCtnZoneTMNESWC>? IVskCollectionTMNESWC.CompleteZoneList
	{
		get => CompleteZoneList is not null ? new ScopedNodeList<CGameCtnZone, IGameCtnZoneTMNESWC>(GetCompleteZoneListInterfaceReferences, true, nameof(CompleteZoneList)) : null;
		set => CompleteZoneList = value is not null ? new(NodeInterfaceReferences.ToNodes<CGameCtnZone, IGameCtnZoneTMNESWC>(value)) : null;
	}
	IGameCtnDecorationTMNESWC? IVskCollectionTMNESWC.DefaultDecoration
	{
		get => DefaultDecoration;
		set => DefaultDecoration = value is not null
			? (value as CGameCtnDecoration ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))
			: null;
	}
	IGameCtnZoneTMNESWC IVskCollectionTMNESWC.DefaultZone
	{
		get => DefaultZone!;
		set => DefaultZone = value is not null
			? (value as CGameCtnZone ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))
			: null;
	}
	IPlugBitmapTMNESWC IVskCollectionTMNESWC.IconFid
	{
		get => IconFid;
		set => IconFid = value is not null
			? (value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))
			: null;
	}
	IPlugBitmapTMNESWC IVskCollectionTMNESWC.IconSmallFid
	{
		get => IconSmallFid;
		set => IconSmallFid = value is not null
			? (value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))
			: null;
	}
	/// <summary>
	/// Each call to this getter makes a new wrapper, so two reads do not return the same object.
	/// </summary>
	IReadOnlyList<IGameCtnZoneTMU>? IVskCollectionTMU.CompleteZoneList
	{
		get => CompleteZoneList is not null ? new ScopedNodeList<CGameCtnZone, IGameCtnZoneTMU>(GetCompleteZoneListInterfaceReferences, true, nameof(CompleteZoneList)) : null;
		set => CompleteZoneList = value is not null ? new(NodeInterfaceReferences.ToNodes<CGameCtnZone, IGameCtnZoneTMU>(value)) : null;
	}
	IGameCtnDecorationTMU? IVskCollectionTMU.DefaultDecoration
	{
		get => DefaultDecoration;
		set => DefaultDecoration = value is not null
			? (value as CGameCtnDecoration ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))
			: null;
	}
	IGameCtnZoneTMU IVskCollectionTMU.DefaultZone
	{
		get => DefaultZone!;
		set => DefaultZone = value is not null
			? (value as CGameCtnZone ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))
			: null;
	}
	IPlugBitmapTMU IVskCollectionTMU.IconFid
	{
		get => IconFid;
		set => IconFid = value is not null
			? (value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))
			: null;
	}
	IPlugBitmapTMU IVskCollectionTMU.IconSmallFid
	{
		get => IconSmallFid;
		set => IconSmallFid = value is not null
			? (value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))
			: null;
	}
	/// <summary>
	/// Same wrapping and conversion as the other versions, typed to this interface's zone type.
	/// </summary>
	IReadOnlyList<IGameCtnZoneVSK5>? IVskCollectionVSK5.CompleteZoneList
	{
		get => CompleteZoneList is not null ? new ScopedNodeList<CGameCtnZone, IGameCtnZoneVSK5>(GetCompleteZoneListInterfaceReferences, true, nameof(CompleteZoneList)) : null;
		set => CompleteZoneList = value is not null ? new(NodeInterfaceReferences.ToNodes<CGameCtnZone, IGameCtnZoneVSK5>(value)) : null;
	}
	IGameCtnDecorationVSK5? IVskCollectionVSK5.DefaultDecoration
	{
		get => DefaultDecoration;
		set => DefaultDecoration = value is not null
			? (value as CGameCtnDecoration ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))
			: null;
	}
	/// <summary>
	/// Non-nullable in the interface, but it may still return null through the null-forgiving
	/// operator.
	/// </summary>
	IGameCtnZoneVSK5 IVskCollectionVSK5.DefaultZone
	{
		get => DefaultZone!;
		set => DefaultZone = value is not null
			? (value as CGameCtnZone ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))
			: null;
	}
	IPlugBitmapVSK5 IVskCollectionVSK5.IconFid
	{
		get => IconFid;
		set => IconFid = value is not null
			? (value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))
			: null;
	}
	IPlugBitmapVSK5 IVskCollectionVSK5.IconSmallFid
	{
		get => IconSmallFid;
		set => IconSmallFid = value is not null
			? (value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))
			: null;
	}
	/// <summary>
	/// Same conversion pattern; the stored list is always of concrete zones, whichever interface
	/// set it.
	/// </summary>
	IReadOnlyList<IGameCtnZoneTMF>? IVskCollectionTMF.CompleteZoneList
	{
		get => CompleteZoneList is not null ? new ScopedNodeList<CGameCtnZone, IGameCtnZoneTMF>(GetCompleteZoneListInterfaceReferences, true, nameof(CompleteZoneList)) : null;
		set => CompleteZoneList = value is not null ? new(NodeInterfaceReferences.ToNodes<CGameCtnZone, IGameCtnZoneTMF>(value)) : null;
	}
	IGameCtnDecorationTMF? IVskCollectionTMF.DefaultDecoration
	{
		get => DefaultDecoration;
		set => DefaultDecoration = value is not null
			? (value as CGameCtnDecoration ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))
			: null;
	}
	IGameCtnZoneTMF IVskCollectionTMF.DefaultZone
	{
		get => DefaultZone!;
		set => DefaultZone = value is not null
			? (value as CGameCtnZone ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))
			: null;
	}
	IPlugBitmapTMF IVskCollectionTMF.IconFid
	{
		get => IconFid;
		set => IconFid = value is not null
			? (value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))
			: null;
	}
	IPlugBitmapTMF IVskCollectionTMF.IconSmallFid
	{
		get => IconSmallFid;
		set => IconSmallFid = value is not null
			? (value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))
			: null;
	}
	/// <summary>
	/// Same pattern again; setting through this interface replaces the list seen by every other
	/// interface.
	/// </summary>
	IReadOnlyList<IGameCtnZoneMP3>? IVskCollectionMP3.CompleteZoneList
	{
		get => CompleteZoneList is not null ? new ScopedNodeList<CGameCtnZone, IGameCtnZoneMP3>(GetCompleteZoneListInterfaceReferences, true, nameof(CompleteZoneList)) : null;
		set => CompleteZoneList = value is not null ? new(NodeInterfaceReferences.ToNodes<CGameCtnZone, IGameCtnZoneMP3>(value)) : null;
	}
	IGameCtnDecorationMP3? IVskCollectionMP3.DefaultDecoration
	{
		get => DefaultDecoration;
		set => DefaultDecoration = value is not null
			? (value as CGameCtnDecoration ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))
			: null;
	}
	IGameCtnZoneMP3 IVskCollectionMP3.DefaultZone
	{
		get => DefaultZone!;
		set => DefaultZone = value is not null
			? (value as CGameCtnZone ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))
			: null;
	}
	IPlugBitmapMP3 IVskCollectionMP3.IconFid
	{
		get => IconFid;
		set => IconFid = value is not null
			? (value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))
			: null;
	}
	IPlugBitmapMP3 IVskCollectionMP3.IconSmallFid
	{
		get => IconSmallFid;
		set => IconSmallFid = value is not null
			? (value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))
			: null;
	}
	/// <summary>
	/// All interfaces share one CompleteZoneList, so a value set here can be read back through any
	/// other version's accessor.
	/// </summary>
	IReadOnlyList<IGameCtnZoneTMT>? IVskCollectionTMT.CompleteZoneList
	{
		get => CompleteZoneList is not null ? new ScopedNodeList<CGameCtnZone, IGameCtnZoneTMT>(GetCompleteZoneListInterfaceReferences, true, nameof(CompleteZoneList)) : null;
		set => CompleteZoneList = value is not null ? new(NodeInterfaceReferences.ToNodes<CGameCtnZone, IGameCtnZoneTMT>(value)) : null;
	}
	IGameCtnDecorationTMT? IVskCollectionTMT.DefaultDecoration
	{
		get => DefaultDecoration;
		set => DefaultDecoration = value is not null
			? (value as CGameCtnDecoration ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))
			: null;
	}
	IGameCtnZoneTMT IVskCollectionTMT.DefaultZone
	{
		get => DefaultZone!;
		set => DefaultZone = value is not null
			? (value as CGameCtnZone ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))
			: null;
	}
	IPlugBitmapTMT IVskCollectionTMT.IconFid
	{
		get => IconFid;
		set => IconFid = value is not null
			? (value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))
			: null;
	}
	IPlugBitmapTMT IVskCollectionTMT.IconSmallFid
	{
		get => IconSmallFid;
		set => IconSmallFid = value is not null
			? (value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))
			: null;
	}
	/// <summary>
	/// Same list behavior as the other versions.
	/// </summary>
	IReadOnlyList<IGameCtnZoneMP4>? IVskCollectionMP4.CompleteZoneList
	{
		get => CompleteZoneList is not null ? new ScopedNodeList<CGameCtnZone, IGameCtnZoneMP4>(GetCompleteZoneListInterfaceReferences, true, nameof(CompleteZoneList)) : null;
		set => CompleteZoneList = value is not null ? new(NodeInterfaceReferences.ToNodes<CGameCtnZone, IGameCtnZoneMP4>(value)) : null;
	}
	IGameCtnDecorationMP4? IVskCollectionMP4.DefaultDecoration
	{
		get => DefaultDecoration;
		set => DefaultDecoration = value is not null
			? (value as CGameCtnDecoration ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))
			: null;
	}
	IGameCtnZoneMP4 IVskCollectionMP4.DefaultZone
	{
		get => DefaultZone!;
		set => DefaultZone = value is not null
			? (value as CGameCtnZone ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))
			: null;
	}
	IPlugBitmapMP4 IVskCollectionMP4.IconFid
	{
		get => IconFid;
		set => IconFid = value is not null
			? (value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))
			: null;
	}
	IPlugBitmapMP4 IVskCollectionMP4.IconSmallFid
	{
		get => IconSmallFid;
		set => IconSmallFid = value is not null
			? (value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))
			: null;
	}
	/// <summary>
	/// The last version block keeps the same rules: null in gives null stored, and non-null items
	/// are turned into concrete zones.
	/// </summary>
	IReadOnlyList<IGameCtnZoneTM2020>? IVskCollectionTM2020.CompleteZoneList
	{
		get => CompleteZoneList is not null ? new ScopedNodeList<CGameCtnZone, IGameCtnZoneTM2020>(GetCompleteZoneListInterfaceReferences, true, nameof(CompleteZoneList)) : null;
		set => CompleteZoneList = value is not null ? new(NodeInterfaceReferences.ToNodes<CGameCtnZone, IGameCtnZoneTM2020>(value)) : null;
	}
	IGameCtnDecorationTM2020? IVskCollectionTM2020.DefaultDecoration
	{
		get => DefaultDecoration;
		set => DefaultDecoration = value is not null
			? (value as CGameCtnDecoration ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))
			: null;
	}
	/// <summary>
	/// The getter does not check for null; the setter throws ArgumentException for a zone that is
	/// not a CGameCtnZone.
	/// </summary>
	IGameCtnZoneTM2020 IVskCollectionTM2020.DefaultZone
	{
		get => DefaultZone!;
		set => DefaultZone = value is not null
			? (value as CGameCtnZone ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))
			: null;
	}
	IPlugBitmapTM2020 IVskCollectionTM2020.IconFid
	{
		get => IconFid;
		set => IconFid = value is not null
			? (value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))
			: null;
	}
	/// <summary>
	/// The final accessor writes the same IconSmallFid field as every other version's IconSmallFid.
	/// </summary>
	IPlugBitmapTM2020 IVskCollectionTM2020.IconSmallFid
	{
		get => IconSmallFid;
		set => IconSmallFid = value is not null
			? (value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))
			: null;
	}
	#endregion
}
