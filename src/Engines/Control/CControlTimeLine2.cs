/*
 * Defines a timeline control node: a set of layout sizes, a track count and colour values, stored
 * as fields and moved to and from a GBX stream by chunk classes. NewChunk maps each chunk id to a
 * chunk instance, and each chunk's single ReadWrite method both reads and writes, by passing node
 * fields by ref to the reader/writer. Chunks 0x07022000 to 0x07022005 each carry one slice of the
 * fields for older game versions, while 0x07022006 carries them all in one versioned record for
 * TMT, MP4 and TM2020. Explicit interface members expose the node's Layout, LegacyStyle, Motion
 * and ObjectLink to per-game interfaces, narrowing incoming interface values back to concrete node
 * types through AsNode.
 */
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Plug;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace GBX.NET.Engines.Control;

/// <summary>
/// CControlTimeLine2 (0x07022000)
/// </summary>
public partial class CControlTimeLine2 : CControlBase,
	IClass,
	IControlTimeLine2TM10,
	IControlTimeLine2TMPU,
	IControlTimeLine2TMSX,
	IControlTimeLine2TMNESWC,
	IControlTimeLine2TMU,
	IControlTimeLine2VSK5,
	IControlTimeLine2TMF,
	IControlTimeLine2MP3,
	IControlTimeLine2TMT,
	IControlTimeLine2MP4,
	IControlTimeLine2TM2020
{
	/// <summary>
	/// Class id; every chunk id below is this value plus a low index from 0x000 to 0x006.
	/// </summary>
	public static uint Id => 0x07022000;

	/// <summary>
	/// Returns the static Id, so code holding only a CMwNod reference can get the class id through
	/// a virtual call.
	/// </summary>
	internal override uint GetId() => Id;

	#region Fields

	/// <summary>
	/// Backing fields rather than auto-properties, because the chunk ReadWrite methods pass them by
	/// ref to the reader/writer, which a property cannot be.
	/// </summary>
	private float width;
	private float height;
	private float trackHeight;
	private float rulerHeight;
	private float timeCursorWidth;
	private float timeCursorHeight;
	/// <summary>
	/// The four colours from here to timeCursorLineColor are serialized by both chunk 0x07022000
	/// and chunk 0x07022006.
	/// </summary>
	private Vec4 rulerLinesColorBig;
	private Vec4 rulerLinesColorSmall;
	private Vec4 trackSeparationColor;
	private Vec4 timeCursorLineColor;
	/// <summary>
	/// blockHeight is filled by chunk 0x07022001 in older formats and by chunk 0x07022006 in newer
	/// ones.
	/// </summary>
	private float blockHeight;
	private float keyWidth;
	private float keyHeight;
	private float keyHighLightWidth;
	private float keyHighLightHeight;
	/// <summary>
	/// Serialized as a 32-bit integer by chunks 0x07022005 and 0x07022006; no range is enforced, so
	/// zero or negative counts pass through unchanged.
	/// </summary>
	private int trackCount;
	/// <summary>
	/// The six colours from here to rulerBgColor appear only in chunk 0x07022006.
	/// </summary>
	private Vec4 deadZoneColor;
	private Vec4 blockHighLightColor;
	private Vec4 keyColor;
	private Vec4 keyHighLightColor;
	private Vec4 bgColor;
	private Vec4 rulerBgColor;

	#endregion

	#region Properties

	/// <summary>
	/// Properties pass straight to their fields with no validation, so any float or Vec4 value,
	/// including negatives or NaN, is stored as given.
	/// </summary>
	public float Width { get => width; set => width = value; }
	public float Height { get => height; set => height = value; }
	public float TrackHeight { get => trackHeight; set => trackHeight = value; }
	public float RulerHeight { get => rulerHeight; set => rulerHeight = value; }
	public float TimeCursorWidth { get => timeCursorWidth; set => timeCursorWidth = value; }
	public float TimeCursorHeight { get => timeCursorHeight; set => timeCursorHeight = value; }
	public Vec4 RulerLinesColorBig { get => rulerLinesColorBig; set => rulerLinesColorBig = value; }
	public Vec4 RulerLinesColorSmall { get => rulerLinesColorSmall; set => rulerLinesColorSmall = value; }
	public Vec4 TrackSeparationColor { get => trackSeparationColor; set => trackSeparationColor = value; }
	public Vec4 TimeCursorLineColor { get => timeCursorLineColor; set => timeCursorLineColor = value; }
	public float BlockHeight { get => blockHeight; set => blockHeight = value; }
	public float KeyWidth { get => keyWidth; set => keyWidth = value; }
	public float KeyHeight { get => keyHeight; set => keyHeight = value; }
	public float KeyHighLightWidth { get => keyHighLightWidth; set => keyHighLightWidth = value; }
	public float KeyHighLightHeight { get => keyHighLightHeight; set => keyHighLightHeight = value; }
	public int TrackCount { get => trackCount; set => trackCount = value; }
	public Vec4 DeadZoneColor { get => deadZoneColor; set => deadZoneColor = value; }
	public Vec4 BlockHighLightColor { get => blockHighLightColor; set => blockHighLightColor = value; }
	public Vec4 KeyColor { get => keyColor; set => keyColor = value; }
	public Vec4 KeyHighLightColor { get => keyHighLightColor; set => keyHighLightColor = value; }
	public Vec4 BgColor { get => bgColor; set => bgColor = value; }
	public Vec4 RulerBgColor { get => rulerBgColor; set => rulerBgColor = value; }

	#endregion

	#region Methods

	/// <summary>
	/// Copies every field through the context after the base class has copied its own state; clone
	/// must be a CControlTimeLine2 or the casts throw InvalidCastException, and any new field needs
	/// its own line here or the clone will keep its default.
	/// </summary>
	internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
	{
		base.DeepCloneFields(clone, context);

		((CControlTimeLine2)clone).width = context.Clone(width);
		((CControlTimeLine2)clone).height = context.Clone(height);
		((CControlTimeLine2)clone).trackHeight = context.Clone(trackHeight);
		((CControlTimeLine2)clone).rulerHeight = context.Clone(rulerHeight);
		((CControlTimeLine2)clone).timeCursorWidth = context.Clone(timeCursorWidth);
		((CControlTimeLine2)clone).timeCursorHeight = context.Clone(timeCursorHeight);
		((CControlTimeLine2)clone).rulerLinesColorBig = context.Clone(rulerLinesColorBig);
		((CControlTimeLine2)clone).rulerLinesColorSmall = context.Clone(rulerLinesColorSmall);
		((CControlTimeLine2)clone).trackSeparationColor = context.Clone(trackSeparationColor);
		((CControlTimeLine2)clone).timeCursorLineColor = context.Clone(timeCursorLineColor);
		((CControlTimeLine2)clone).blockHeight = context.Clone(blockHeight);
		((CControlTimeLine2)clone).keyWidth = context.Clone(keyWidth);
		((CControlTimeLine2)clone).keyHeight = context.Clone(keyHeight);
		((CControlTimeLine2)clone).keyHighLightWidth = context.Clone(keyHighLightWidth);
		((CControlTimeLine2)clone).keyHighLightHeight = context.Clone(keyHighLightHeight);
		((CControlTimeLine2)clone).trackCount = context.Clone(trackCount);
		((CControlTimeLine2)clone).deadZoneColor = context.Clone(deadZoneColor);
		((CControlTimeLine2)clone).blockHighLightColor = context.Clone(blockHighLightColor);
		((CControlTimeLine2)clone).keyColor = context.Clone(keyColor);
		((CControlTimeLine2)clone).keyHighLightColor = context.Clone(keyHighLightColor);
		((CControlTimeLine2)clone).bgColor = context.Clone(bgColor);
		((CControlTimeLine2)clone).rulerBgColor = context.Clone(rulerBgColor);
	}

	/// <summary>
	/// Ids not listed fall through to the base class, so chunks belonging to parent classes are
	/// still created; adding a chunk class here requires a matching switch arm or it will not be
	/// built.
	/// </summary>
	internal override IChunk NewChunk(uint chunkId) => chunkId switch
	{
		0x07022000 => new Chunk07022000(),
		0x07022001 => new Chunk07022001(),
		0x07022002 => new Chunk07022002(),
		0x07022003 => new Chunk07022003(),
		0x07022004 => new Chunk07022004(),
		0x07022005 => new Chunk07022005(),
		0x07022006 => new Chunk07022006(),
		_ => base.NewChunk(chunkId),
	};

	/// <summary>
	/// Narrows an interface value to the concrete node type the setters store: null gives null, a
	/// matching object is returned as T, and any other object throws ArgumentException, for example
	/// an IControlLayoutTM10 implementation that is not a CControlLayout.
	/// </summary>
	private static T? AsNode<T>(object? value) where T : class
	{
		if (value is null)
		{
			return null;
		}

		return value as T ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	#endregion

	#region Interface implementations

	/// <summary>
	/// Each per-game group repeats the same pattern: the getter returns the stored node under the
	/// interface type, and the setter narrows the value through AsNode, so the setter rejects
	/// anything that is not the concrete class.
	/// </summary>
	IControlLayoutTM10? IControlTimeLine2TM10.Layout
	{
		get => Layout;
		set => Layout = AsNode<CControlLayout>(value);
	}

	IControlStyleTM10? IControlTimeLine2TM10.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = AsNode<CControlStyle>(value);
	}

	IMotionTM10? IControlTimeLine2TM10.Motion
	{
		get => this.Motion;
		set => this.Motion = AsNode<CMotion>(value);
	}

	IReadOnlyList<ISceneObjectLinkTM10>? IControlTimeLine2TM10.ObjectLink
	{
		// Returns null when ObjectLink is null; otherwise each call builds a new ScopedNodeList
		// over GetObjectLinkInterfaceReferences instead of returning a cached list.
		get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		// A null value clears ObjectLink; any other value replaces the whole list with a new
		// NodeRefList built from the given items by NodeInterfaceReferences.ToNodes.
		set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>(value, false));
	}

	IControlLayoutTMPU? IControlTimeLine2TMPU.Layout
	{
		get => Layout;
		set => Layout = AsNode<CControlLayout>(value);
	}

	IControlStyleTMPU? IControlTimeLine2TMPU.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = AsNode<CControlStyle>(value);
	}

	IMotionTMPU? IControlTimeLine2TMPU.Motion
	{
		get => this.Motion;
		set => this.Motion = AsNode<CMotion>(value);
	}

	IReadOnlyList<ISceneObjectLinkTMPU>? IControlTimeLine2TMPU.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>(value, false));
	}

	IControlLayoutTMSX? IControlTimeLine2TMSX.Layout
	{
		get => Layout;
		set => Layout = AsNode<CControlLayout>(value);
	}

	IControlStyleTMSX? IControlTimeLine2TMSX.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = AsNode<CControlStyle>(value);
	}

	IMotionTMSX? IControlTimeLine2TMSX.Motion
	{
		get => this.Motion;
		set => this.Motion = AsNode<CMotion>(value);
	}

	IReadOnlyList<ISceneObjectLinkTMSX>? IControlTimeLine2TMSX.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>(value, false));
	}

	IControlLayoutTMNESWC? IControlTimeLine2TMNESWC.Layout
	{
		get => Layout;
		set => Layout = AsNode<CControlLayout>(value);
	}

	IControlStyleTMNESWC? IControlTimeLine2TMNESWC.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = AsNode<CControlStyle>(value);
	}

	IMotionTMNESWC? IControlTimeLine2TMNESWC.Motion
	{
		get => this.Motion;
		set => this.Motion = AsNode<CMotion>(value);
	}

	IReadOnlyList<ISceneObjectLinkTMNESWC>? IControlTimeLine2TMNESWC.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>(value, false));
	}

	IControlLayoutTMU? IControlTimeLine2TMU.Layout
	{
		get => Layout;
		set => Layout = AsNode<CControlLayout>(value);
	}

	IControlStyleTMU? IControlTimeLine2TMU.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = AsNode<CControlStyle>(value);
	}

	IMotionTMU? IControlTimeLine2TMU.Motion
	{
		get => this.Motion;
		set => this.Motion = AsNode<CMotion>(value);
	}

	IReadOnlyList<ISceneObjectLinkTMU>? IControlTimeLine2TMU.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>(value, false));
	}

	IControlLayoutVSK5? IControlTimeLine2VSK5.Layout
	{
		get => Layout;
		set => Layout = AsNode<CControlLayout>(value);
	}

	IControlStyleVSK5? IControlTimeLine2VSK5.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = AsNode<CControlStyle>(value);
	}

	IMotionVSK5? IControlTimeLine2VSK5.Motion
	{
		get => this.Motion;
		set => this.Motion = AsNode<CMotion>(value);
	}

	IReadOnlyList<ISceneObjectLinkVSK5>? IControlTimeLine2VSK5.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>(value, false));
	}

	IControlLayoutTMF? IControlTimeLine2TMF.Layout
	{
		get => Layout;
		set => Layout = AsNode<CControlLayout>(value);
	}

	IControlStyleTMF? IControlTimeLine2TMF.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = AsNode<CControlStyle>(value);
	}

	IMotionTMF? IControlTimeLine2TMF.Motion
	{
		get => this.Motion;
		set => this.Motion = AsNode<CMotion>(value);
	}

	IReadOnlyList<ISceneObjectLinkTMF>? IControlTimeLine2TMF.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(value, false));
	}

	/// <summary>
	/// The MP3 group implements LegacyStyle, Motion and ObjectLink; no Layout member is written for
	/// it.
	/// </summary>
	IControlStyleMP3? IControlTimeLine2MP3.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = AsNode<CControlStyle>(value);
	}

	IMotionMP3? IControlTimeLine2MP3.Motion
	{
		get => this.Motion;
		set => this.Motion = AsNode<CMotion>(value);
	}

	IReadOnlyList<ISceneObjectLinkMP3>? IControlTimeLine2MP3.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(value, false));
	}

	IControlLayoutTMT? IControlTimeLine2TMT.Layout
	{
		get => Layout;
		set => Layout = AsNode<CControlLayout>(value);
	}

	IControlStyleTMT? IControlTimeLine2TMT.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = AsNode<CControlStyle>(value);
	}

	IMotionTMT? IControlTimeLine2TMT.Motion
	{
		get => this.Motion;
		set => this.Motion = AsNode<CMotion>(value);
	}

	IReadOnlyList<ISceneObjectLinkTMT>? IControlTimeLine2TMT.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(value, false));
	}

	IControlLayoutMP4? IControlTimeLine2MP4.Layout
	{
		get => Layout;
		set => Layout = AsNode<CControlLayout>(value);
	}

	IControlStyleMP4? IControlTimeLine2MP4.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = AsNode<CControlStyle>(value);
	}

	IMotionMP4? IControlTimeLine2MP4.Motion
	{
		get => this.Motion;
		set => this.Motion = AsNode<CMotion>(value);
	}

	IReadOnlyList<ISceneObjectLinkMP4>? IControlTimeLine2MP4.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(value, false));
	}

	/// <summary>
	/// The TM2020 group implements Layout, LegacyStyle and Motion; no ObjectLink member is written
	/// for it.
	/// </summary>
	IControlLayoutTM2020? IControlTimeLine2TM2020.Layout
	{
		get => Layout;
		set => Layout = AsNode<CControlLayout>(value);
	}

	IControlStyleTM2020? IControlTimeLine2TM2020.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = AsNode<CControlStyle>(value);
	}

	IMotionTM2020? IControlTimeLine2TM2020.Motion
	{
		get => this.Motion;
		set => this.Motion = AsNode<CMotion>(value);
	}

	#endregion

	#region Chunks

	#region 0x000 chunk

	/// <summary>
	/// CControlTimeLine2 chunk 0x07022000
	/// </summary>
	public partial class Chunk07022000 : Chunk<CControlTimeLine2>
	{
		public override uint Id => 0x07022000;

		/// <summary>
		/// Flags the older game versions; the newer ones (TMT, MP4, TM2020) use chunk 0x07022006.
		/// </summary>
		public override GameVersion GameVersion => GameVersion.TMSX | GameVersion.TMNESWC | GameVersion.TMU | GameVersion.VSK5 | GameVersion.TMF;

		/// <summary>
		/// Six floats read after the four colours; they are kept on the chunk, not the node, so
		/// they survive a read/write round trip without being exposed as node properties.
		/// </summary>
		public float U01;
		public float U02;
		public float U03;
		public float U04;
		public float U05;
		public float U06;

		/// <summary>
		/// Nullable references behind the U07 to U10 properties; they stay null until set or read.
		/// </summary>
		private NodeRef<CPlugShaderGeneric>? U07Ref;
		private NodeRef<CPlugShaderGeneric>? U08Ref;
		private NodeRef<CPlugShaderGeneric>? U09Ref;
		private NodeRef<CPlugShaderGeneric>? U10Ref;

		#region U07-U10

		public CPlugShaderGeneric? U07
		{
			// Returns null when the backing reference is null; otherwise resolves the stored
			// reference.
			get => U07Ref?.Resolve();
			// Passes the field by ref, so the helper can assign the backing reference itself.
			set => NodeRef.SetEmbedded(ref U07Ref, value);
		}

		public CPlugShaderGeneric? U08
		{
			get => U08Ref?.Resolve();
			set => NodeRef.SetEmbedded(ref U08Ref, value);
		}

		public CPlugShaderGeneric? U09
		{
			get => U09Ref?.Resolve();
			set => NodeRef.SetEmbedded(ref U09Ref, value);
		}

		public CPlugShaderGeneric? U10
		{
			get => U10Ref?.Resolve();
			set => NodeRef.SetEmbedded(ref U10Ref, value);
		}

		/// <summary>
		/// Returns a new struct view on each access; the view holds only the owning chunk and reads
		/// its fields through it.
		/// </summary>
		public NodeRefView References => new(this);

		#endregion

		#region Methods

		/// <summary>
		/// Yields the base class's references first, then one pair per shader slot, keyed by the
		/// property name through nameof so the keys follow a rename.
		/// </summary>
		public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
		{
			foreach (var pair in base.EnumerateReferences())
			{
				yield return pair;
			}

			yield return new(nameof(U07), NodeRef.GetOrCreate(ref U07Ref));
			yield return new(nameof(U08), NodeRef.GetOrCreate(ref U08Ref));
			yield return new(nameof(U09), NodeRef.GetOrCreate(ref U09Ref));
			yield return new(nameof(U10), NodeRef.GetOrCreate(ref U10Ref));
		}

		/// <summary>
		/// Copies the six floats and the four references onto the clone; node fields are not copied
		/// here because they live on the node and are cloned by the node's own DeepCloneFields.
		/// </summary>
		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);

			((Chunk07022000)clone).U01 = context.Clone(U01);
			((Chunk07022000)clone).U02 = context.Clone(U02);
			((Chunk07022000)clone).U03 = context.Clone(U03);
			((Chunk07022000)clone).U04 = context.Clone(U04);
			((Chunk07022000)clone).U05 = context.Clone(U05);
			((Chunk07022000)clone).U06 = context.Clone(U06);
			((Chunk07022000)clone).U07Ref = context.Clone(U07Ref);
			((Chunk07022000)clone).U08Ref = context.Clone(U08Ref);
			((Chunk07022000)clone).U09Ref = context.Clone(U09Ref);
			((Chunk07022000)clone).U10Ref = context.Clone(U10Ref);
		}

		/// <summary>
		/// Read and write logic for CControlTimeLine2
		/// </summary>
		public override void ReadWrite(CControlTimeLine2 n, GbxReaderWriter rw)
		{
			// The order of these calls is the stream layout: six node floats, four node colours,
			// six chunk floats, then four node references; moving, adding or removing a call
			// shifts every later value and breaks both reading and writing.
			rw.Single(ref n.width);
			rw.Single(ref n.height);
			rw.Single(ref n.trackHeight);
			rw.Single(ref n.rulerHeight);
			rw.Single(ref n.timeCursorWidth);
			rw.Single(ref n.timeCursorHeight);

			rw.Vec4(ref n.rulerLinesColorBig);

			rw.Vec4(ref n.rulerLinesColorSmall);

			rw.Vec4(ref n.trackSeparationColor);

			rw.Vec4(ref n.timeCursorLineColor);

			// Unnamed floats are written into the chunk, not the node, so they are kept for
			// writing back but are not visible on CControlTimeLine2.
			rw.Single(ref U01);
			rw.Single(ref U02);
			rw.Single(ref U03);
			rw.Single(ref U04);
			rw.Single(ref U05);
			rw.Single(ref U06);

			// Shaders
			rw.NodeRef(ref U07Ref);
			// The four references are serialized in order U07 to U10, after all the plain values.
			rw.NodeRef(ref U08Ref);
			rw.NodeRef(ref U09Ref);
			rw.NodeRef(ref U10Ref);
		}

		public readonly partial struct NodeRefView
		{
			private readonly Chunk07022000 owner;

			/// <summary>
			/// Captures the owning chunk so each property can pass that chunk's backing field by
			/// ref.
			/// </summary>
			internal NodeRefView(Chunk07022000 owner) => this.owner = owner;

			/// <summary>
			/// Each property hands back the owner's reference through NodeRef.GetOrCreate on the
			/// field itself, never a copy held by the view.
			/// </summary>
			public NodeRef<CPlugShaderGeneric> U07 => NodeRef.GetOrCreate(ref owner.U07Ref);
			public NodeRef<CPlugShaderGeneric> U08 => NodeRef.GetOrCreate(ref owner.U08Ref);
			public NodeRef<CPlugShaderGeneric> U09 => NodeRef.GetOrCreate(ref owner.U09Ref);
			public NodeRef<CPlugShaderGeneric> U10 => NodeRef.GetOrCreate(ref owner.U10Ref);
		}
		#endregion
	}
	#endregion

	#region 0x001 chunk

	/// <summary>
	/// CControlTimeLine2 chunk 0x07022001
	/// </summary>
	public class Chunk07022001 : Chunk<CControlTimeLine2>
	{
		public override uint Id => 0x07022001;

		public override GameVersion GameVersion => GameVersion.TMSX | GameVersion.TMNESWC | GameVersion.TMU | GameVersion.VSK5 | GameVersion.TMF;

		#region Methods

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			// Nothing further to copy: this chunk holds no state of its own, since its only value
			// is stored on the node.
			base.DeepCloneFields(clone, context);

		}

		/// <summary>
		/// Read and write logic for CControlTimeLine2
		/// </summary>
		public override void ReadWrite(CControlTimeLine2 n, GbxReaderWriter rw)
		{
			// Carries blockHeight alone; newer formats store the same field inside chunk
			// 0x07022006.
			rw.Single(ref n.blockHeight);
		}
		#endregion
	}
	#endregion

	#region 0x002 chunk

	/// <summary>
	/// CControlTimeLine2 chunk 0x07022002
	/// </summary>
	public partial class Chunk07022002 : Chunk<CControlTimeLine2>
	{
		public override uint Id => 0x07022002;

		public override GameVersion GameVersion => GameVersion.TMSX | GameVersion.TMNESWC | GameVersion.TMU | GameVersion.VSK5 | GameVersion.TMF;

		private NodeRef<CPlugShaderGeneric>? U01Ref;
		private NodeRef<CPlugShaderGeneric>? U02Ref;
		private NodeRef<CPlugShaderGeneric>? U03Ref;

		#region U01-U03

		public CPlugShaderGeneric? U01
		{
			get => U01Ref?.Resolve();
			set => NodeRef.SetEmbedded(ref U01Ref, value);
		}

		public CPlugShaderGeneric? U02
		{
			get => U02Ref?.Resolve();
			set => NodeRef.SetEmbedded(ref U02Ref, value);
		}

		public CPlugShaderGeneric? U03
		{
			get => U03Ref?.Resolve();
			set => NodeRef.SetEmbedded(ref U03Ref, value);
		}

		public NodeRefView References => new(this);

		#endregion

		#region Methods

		public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
		{
			foreach (var pair in base.EnumerateReferences())
			{
				yield return pair;
			}

			yield return new(nameof(U01), NodeRef.GetOrCreate(ref U01Ref));
			yield return new(nameof(U02), NodeRef.GetOrCreate(ref U02Ref));
			yield return new(nameof(U03), NodeRef.GetOrCreate(ref U03Ref));
		}

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);

			((Chunk07022002)clone).U01Ref = context.Clone(U01Ref);
			((Chunk07022002)clone).U02Ref = context.Clone(U02Ref);
			((Chunk07022002)clone).U03Ref = context.Clone(U03Ref);
		}

		/// <summary>
		/// Read and write logic for CControlTimeLine2
		/// </summary>
		public override void ReadWrite(CControlTimeLine2 n, GbxReaderWriter rw)
		{
			// Two node floats followed by three shader references held on the chunk, in that fixed
			// order.
			rw.Single(ref n.keyWidth);
			rw.Single(ref n.keyHeight);

			rw.NodeRef(ref U01Ref);
			rw.NodeRef(ref U02Ref);
			rw.NodeRef(ref U03Ref);
		}

		public readonly partial struct NodeRefView
		{
			private readonly Chunk07022002 owner;

			internal NodeRefView(Chunk07022002 owner) => this.owner = owner;

			public NodeRef<CPlugShaderGeneric> U01 => NodeRef.GetOrCreate(ref owner.U01Ref);
			public NodeRef<CPlugShaderGeneric> U02 => NodeRef.GetOrCreate(ref owner.U02Ref);
			public NodeRef<CPlugShaderGeneric> U03 => NodeRef.GetOrCreate(ref owner.U03Ref);
		}
		#endregion
	}
	#endregion

	#region 0x003 chunk

	/// <summary>
	/// CControlTimeLine2 chunk 0x07022003
	/// </summary>
	public class Chunk07022003 : Chunk<CControlTimeLine2>
	{
		public override uint Id => 0x07022003;

		public override GameVersion GameVersion => GameVersion.TMSX | GameVersion.TMNESWC | GameVersion.TMU | GameVersion.VSK5 | GameVersion.TMF;

		#region Methods

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			// Empty after the base call, because this chunk stores both of its values on the node.
			base.DeepCloneFields(clone, context);

		}

		/// <summary>
		/// Read and write logic for CControlTimeLine2
		/// </summary>
		public override void ReadWrite(CControlTimeLine2 n, GbxReaderWriter rw)
		{
			// Width then height of the key highlight; the order must match the stream.
			rw.Single(ref n.keyHighLightWidth);
			rw.Single(ref n.keyHighLightHeight);
		}
		#endregion
	}
	#endregion

	#region 0x004 chunk

	/// <summary>
	/// CControlTimeLine2 chunk 0x07022004
	/// </summary>
	public partial class Chunk07022004 : Chunk<CControlTimeLine2>
	{
		public override uint Id => 0x07022004;

		public override GameVersion GameVersion => GameVersion.TMSX | GameVersion.TMNESWC | GameVersion.TMU | GameVersion.VSK5 | GameVersion.TMF;

		private NodeRef<CPlugShaderGeneric>? U01Ref;

		#region U01

		public CPlugShaderGeneric? U01
		{
			get => U01Ref?.Resolve();
			set => NodeRef.SetEmbedded(ref U01Ref, value);
		}

		public NodeRefView References => new(this);

		#endregion

		#region Methods

		public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
		{
			foreach (var pair in base.EnumerateReferences())
			{
				yield return pair;
			}

			yield return new(nameof(U01), NodeRef.GetOrCreate(ref U01Ref));
		}

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);

			((Chunk07022004)clone).U01Ref = context.Clone(U01Ref);
		}

		/// <summary>
		/// Read and write logic for CControlTimeLine2
		/// </summary>
		public override void ReadWrite(CControlTimeLine2 n, GbxReaderWriter rw)
		{
			// The only content is one shader reference, held on the chunk rather than the node.
			rw.NodeRef(ref U01Ref);
		}

		public readonly partial struct NodeRefView
		{
			private readonly Chunk07022004 owner;

			internal NodeRefView(Chunk07022004 owner) => this.owner = owner;

			public NodeRef<CPlugShaderGeneric> U01 => NodeRef.GetOrCreate(ref owner.U01Ref);
		}
		#endregion
	}
	#endregion

	#region 0x005 chunk

	/// <summary>
	/// CControlTimeLine2 chunk 0x07022005
	/// </summary>
	public class Chunk07022005 : Chunk<CControlTimeLine2>
	{
		public override uint Id => 0x07022005;

		public override GameVersion GameVersion => GameVersion.TMSX | GameVersion.TMNESWC | GameVersion.TMU | GameVersion.VSK5 | GameVersion.TMF;

		#region Methods

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);

		}

		/// <summary>
		/// Read and write logic for CControlTimeLine2
		/// </summary>
		public override void ReadWrite(CControlTimeLine2 n, GbxReaderWriter rw)
		{
			// Read and written as Int32, the same width chunk 0x07022006 uses for trackCount.
			rw.Int32(ref n.trackCount);
		}
		#endregion
	}
	#endregion

	#region 0x006 chunk

	/// <summary>
	/// CControlTimeLine2 chunk 0x07022006
	/// </summary>
	public partial class Chunk07022006 : Chunk<CControlTimeLine2>, IVersionable
	{
		public override uint Id => 0x07022006;

		/// <summary>
		/// Set to 2 by the constructors, so newly created chunks write the two trailing booleans.
		/// </summary>
		public int Version { get; set; }

		/// <summary>
		/// Vec4 serialized between rulerBgColor and rulerLinesColorBig; it is stored on the chunk
		/// and has no node property.
		/// </summary>
		public Vec4 U01;
		/// <summary>
		/// U02 and U03 are present only from version 2 on; on a lower-version read they keep their
		/// default of false.
		/// </summary>
		public bool U02;
		public bool U03;

		/// <summary>
		/// Delegates with GameVersion.Unspecified, which lands in the default switch arm and so
		/// also gives Version 2.
		/// </summary>
		public Chunk07022006() : this(GameVersion.Unspecified)
		{
			
		}

		public Chunk07022006(GameVersion gameVersion)
		{
			// Both arms yield 2, so every constructed chunk starts at version 2 whatever game
			// version is passed; when reading, the version taken from the stream by VersionInt32
			// decides the layout.
			Version = gameVersion switch
			{
				GameVersion.TMT or GameVersion.MP4 or GameVersion.TM2020 => 2,
				_ => 2,
			};
		}

		/// <summary>
		/// Flags only the newer game versions; the older ones use chunks 0x07022000 to 0x07022005.
		/// </summary>
		public override GameVersion GameVersion => GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

		#region Methods

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);

			((Chunk07022006)clone).Version = context.Clone(Version);
			((Chunk07022006)clone).U01 = context.Clone(U01);
			((Chunk07022006)clone).U02 = context.Clone(U02);
			((Chunk07022006)clone).U03 = context.Clone(U03);
		}

		/// <summary>
		/// Read and write logic for CControlTimeLine2
		/// </summary>
		public override void ReadWrite(CControlTimeLine2 n, GbxReaderWriter rw)
		{
			// The version comes first in the record, so it must be handled before any field.
			rw.VersionInt32(this);

			// Math.Max(2, 2) is 2, so versions 3 and above throw before any field is touched,
			// while 0, 1 and 2 are accepted.
			if (Version > Math.Max(2, 2))
			{
				throw new Exceptions.ChunkVersionNotSupportedException(Version);
			}

			// Same node fields as the older chunks but in a different order: six sizes, the track
			// count, highlight size, block height, key size, then colours.
			rw.Single(ref n.width);
			rw.Single(ref n.height);
			rw.Single(ref n.trackHeight);
			rw.Single(ref n.rulerHeight);
			rw.Single(ref n.timeCursorWidth);
			rw.Single(ref n.timeCursorHeight);

			rw.Int32(ref n.trackCount);

			rw.Single(ref n.keyHighLightWidth);
			rw.Single(ref n.keyHighLightHeight);

			rw.Single(ref n.blockHeight);

			rw.Single(ref n.keyWidth);
			rw.Single(ref n.keyHeight);

			// For version 0 while reading, the key highlight width and key width just read are
			// replaced by 0.03, so a stored 0.05 comes back as 0.03; when writing, Reader is null
			// and the current values are written unchanged.
			if (Version == 0)
			{
				if (rw.Reader is not null)
				{
					n.KeyHighLightWidth = 0.03f;
				}

				if (rw.Reader is not null)
				{
					n.KeyWidth = 0.03f;
				}
			}

			// Six colours that appear only in this chunk, in the fixed order deadZone,
			// blockHighLight, key, keyHighLight, bg, rulerBg.
			rw.Vec4(ref n.deadZoneColor);

			rw.Vec4(ref n.blockHighLightColor);

			rw.Vec4(ref n.keyColor);

			rw.Vec4(ref n.keyHighLightColor);

			rw.Vec4(ref n.bgColor);

			rw.Vec4(ref n.rulerBgColor);

			// The chunk-held U01 sits between the node colours, so it must stay exactly at this
			// position.
			rw.Vec4(ref U01);

			// The four ruler and cursor colours come last, in the same relative order chunk
			// 0x07022000 uses.
			rw.Vec4(ref n.rulerLinesColorBig);

			rw.Vec4(ref n.rulerLinesColorSmall);

			rw.Vec4(ref n.trackSeparationColor);

			rw.Vec4(ref n.timeCursorLineColor);
			// Versions 0 and 1 end after timeCursorLineColor; only version 2 reads or writes the
			// two booleans, so writing a version 1 chunk leaves them out of the stream.
			if (Version >= 2)
			{
				rw.Boolean(ref U02);
				rw.Boolean(ref U03);
			}
		}
		#endregion
	}
	#endregion

	#endregion
}
