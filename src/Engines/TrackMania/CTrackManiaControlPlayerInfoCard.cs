/*
 * Models the node with class id 0x2408C000 as a CTrackManiaControlCard that adds one boolean,
 * ShowBasedTimeInfosInRounds. When a chunk id comes in, NewChunk creates the matching chunk
 * object, and that chunk's ReadWrite moves data between the stream and the node. Chunk 0x000 moves
 * nothing, and chunk 0x001 moves the boolean by reference to the private field, so one method
 * serves both reading and writing. DeepCloneFields copies the base fields first and then the
 * boolean. The explicit interface members expose inherited properties under per-game interface
 * types and convert assigned values back to the concrete node classes.
 */
using System;
using System.Collections.Generic;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;
using GBX.NET.Interfaces.TrackMania;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;

namespace GBX.NET.Engines.TrackMania
{
	/// <summary>
	/// CTrackManiaControlPlayerInfoCard (0x2408C000)
	/// </summary>
	public class CTrackManiaControlPlayerInfoCard : CTrackManiaControlCard, IClass, ITrackManiaControlPlayerInfoCardTM10, ITrackManiaControlPlayerInfoCardTMPU, ITrackManiaControlPlayerInfoCardTMSX, ITrackManiaControlPlayerInfoCardTMNESWC, ITrackManiaControlPlayerInfoCardTMU, ITrackManiaControlPlayerInfoCardVSK5, ITrackManiaControlPlayerInfoCardTMF, ITrackManiaControlPlayerInfoCardMP3, ITrackManiaControlPlayerInfoCardTMT, ITrackManiaControlPlayerInfoCardMP4, ITrackManiaControlPlayerInfoCardTM2020
	{
		#region Fields

		/// <summary>
		/// Backing field for ShowBasedTimeInfosInRounds. Chunk2408C001 writes it directly by ref,
		/// not through the property. The constructor leaves it alone, so it stays false (the
		/// language default) until that chunk is read or the property is set.
		/// </summary>
		private bool showBasedTimeInfosInRounds;

		#endregion

		#region Properties

		/// <summary>
		/// Class id returned by GetId. It is the same value as Chunk2408C000.Id: the class id with
		/// chunk number 0x000 in the low digits.
		/// </summary>
		public static uint Id => 0x2408C000;

		/// <summary>
		/// Plain accessor over the field with no validation, so any bool is stored as given.
		/// </summary>
		public bool ShowBasedTimeInfosInRounds { get => showBasedTimeInfosInRounds; set => showBasedTimeInfosInRounds = value; }

		#endregion

		#region Constructors

		/// <summary>
		/// Sets no fields, so a new instance starts with ShowBasedTimeInfosInRounds false.
		/// </summary>
		public CTrackManiaControlPlayerInfoCard()
		{
		}

		#endregion

		#region Methods

		/// <summary>
		/// Instance-level access to the static Id, so code holding only a base reference can get
		/// 0x2408C000.
		/// </summary>
		internal override uint GetId() => Id;

		/// <summary>
		/// Copies inherited fields through the base call first, then this class's own field onto
		/// the clone.
		/// </summary>
		internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
		{
			// The cast below assumes clone is a CTrackManiaControlPlayerInfoCard; any other CMwNod
			// would throw InvalidCastException there.
			base.DeepCloneFields(clone, context);

			((CTrackManiaControlPlayerInfoCard)clone).ShowBasedTimeInfosInRounds = context.Clone(ShowBasedTimeInfosInRounds);
		}

		#region Chunks

		#region 0x000

		/// <summary>
		/// CTrackManiaControlPlayerInfoCard 0x000 chunk
		/// </summary>
		public class Chunk2408C000 : Chunk<CTrackManiaControlPlayerInfoCard>
		{
			/// <summary>
			/// Full chunk id: class id 0x2408C000 with chunk number 0x000, matching the first case
			/// in NewChunk.
			/// </summary>
			public override uint Id => 0x2408C000;

			/// <summary>
			/// The flags are OR-combined, so the chunk is tagged for TMU, VSK5, TMF, TMT, MP4 and
			/// TM2020 together. TM10, TMPU, TMSX, TMNESWC and MP3 are not among them, even though
			/// the class implements interfaces for those versions.
			/// </summary>
			public override GameVersion GameVersion => GameVersion.TMU | GameVersion.VSK5 | GameVersion.TMF | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

			public Chunk2408C000()
			{
			}

			/// <summary>
			/// The chunk has no fields of its own, so cloning only delegates to the base.
			/// </summary>
			internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
			{
				base.DeepCloneFields(clone, context);
			}

			/// <summary>
			/// The empty body means this method reads and writes no bytes and leaves the node n
			/// unchanged in both directions.
			/// </summary>
			public override void ReadWrite(CTrackManiaControlPlayerInfoCard n, GbxReaderWriter rw)
			{
			}
		}

		#endregion

		#region 0x001

		/// <summary>
		/// CTrackManiaControlPlayerInfoCard 0x001 chunk
		/// </summary>
		public class Chunk2408C001 : Chunk<CTrackManiaControlPlayerInfoCard>
		{
			/// <summary>
			/// Class id plus chunk number 0x001. NewChunk maps this value to Chunk2408C001.
			/// </summary>
			public override uint Id => 0x2408C001;

			/// <summary>
			/// Same game-version set as Chunk2408C000, so the two chunks carry identical version
			/// tags.
			/// </summary>
			public override GameVersion GameVersion => GameVersion.TMU | GameVersion.VSK5 | GameVersion.TMF | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

			public Chunk2408C001()
			{
			}

			/// <summary>
			/// Like chunk 0x000, this chunk keeps its data on the node, not on itself, so there is
			/// nothing beyond the base to clone.
			/// </summary>
			internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
			{
				base.DeepCloneFields(clone, context);
			}

			/// <summary>
			/// One method serves both directions: the GbxReaderWriter decides whether the ref field
			/// is filled from the stream or written out to it.
			/// </summary>
			public override void ReadWrite(CTrackManiaControlPlayerInfoCard n, GbxReaderWriter rw)
			{
				// Passing the private field by ref lets a read overwrite
				// n.showBasedTimeInfosInRounds in place, while a write emits its current value.
				// Going through the property would not allow ref.
				rw.Boolean(ref n.showBasedTimeInfosInRounds);
			}
		}

		#endregion

		#endregion

		/// <summary>
		/// Factory used when a chunk id is met. For example, 0x2408C001 yields a new Chunk2408C001,
		/// while any other id, such as 0x2408C002, falls through to base.NewChunk so inherited
		/// chunk ids still resolve.
		/// </summary>
		internal override IChunk NewChunk(uint chunkId)
		{
			// Each call returns a fresh chunk instance; no chunk object is shared between calls.
			return chunkId switch
			{
				0x2408C000 => new Chunk2408C000(),
				0x2408C001 => new Chunk2408C001(),
				_ => base.NewChunk(chunkId)
			};
		}

		#endregion

		#region Interfaces

		/// <summary>
		/// Setter pattern used by every interface property below. A null value stores null. A value
		/// that is a CMwCmdBlockMain is stored as that class. Any other non-null implementation
		/// makes the as-cast yield null, so the ?? throws ArgumentException and the property keeps
		/// its old value. The getter hands back the concrete CreateScript under the interface type.
		/// </summary>
		IMwCmdBlockMainTM10 ITrackManiaControlPlayerInfoCardTM10.CreateScript { get => CreateScript; set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
		/// <summary>
		/// Same null-or-cast-or-throw rule, with CControlLayout as the required concrete type.
		/// </summary>
		IControlLayoutTM10 ITrackManiaControlPlayerInfoCardTM10.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
		/// <summary>
		/// Same rule, requiring a CControlStyle; a foreign IControlStyleTM10 implementation is
		/// rejected.
		/// </summary>
		IControlStyleTM10 ITrackManiaControlPlayerInfoCardTM10.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
		/// <summary>
		/// Same rule for Motion, requiring a CMotion.
		/// </summary>
		IMotionTM10? ITrackManiaControlPlayerInfoCardTM10.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
		/// <summary>
		/// Each read of this property allocates a new ScopedNodeList, so two reads return different
		/// wrapper objects even when ObjectLink is unchanged. Items are obtained through
		/// GetObjectLinkInterfaceReferences rather than copied at construction.
		/// </summary>
		IReadOnlyList<ISceneObjectLinkTM10?>? ITrackManiaControlPlayerInfoCardTM10.ObjectLink
		{
			// Returns null when there is no list, not an empty wrapper, so callers can tell
			// "absent" from "empty". The wrapper is built with original set, so reads
			// through it see ObjectLink rather than a detached copy.
			get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)) : null;
			// The setter replaces ObjectLink with a new NodeRefList built from the given items,
			// with original turned off. Assigning null removes the list entirely.
			set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>(original: false));
		}

		/// <summary>
		/// The TMPU members repeat the TM10 set exactly; only the interface types in the signatures
		/// differ, and the casts target the same concrete classes.
		/// </summary>
		IMwCmdBlockMainTMPU ITrackManiaControlPlayerInfoCardTMPU.CreateScript { get => CreateScript; set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
		IControlLayoutTMPU ITrackManiaControlPlayerInfoCardTMPU.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
		IControlStyleTMPU ITrackManiaControlPlayerInfoCardTMPU.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
		IMotionTMPU? ITrackManiaControlPlayerInfoCardTMPU.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
		/// <summary>
		/// Same absent-versus-empty and rebuild-on-assign behaviour as the TM10 ObjectLink, typed
		/// for ISceneObjectLinkTMPU.
		/// </summary>
		IReadOnlyList<ISceneObjectLinkTMPU?>? ITrackManiaControlPlayerInfoCardTMPU.ObjectLink
		{
			get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)) : null;
			// Assigning a list replaces ObjectLink with a new NodeRefList, so later changes to the
			// assigned list do not reach the node through this reference.
			set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>(original: false));
		}

		/// <summary>
		/// TMSX exposes the same five members as TM10, backed by the same inherited properties.
		/// </summary>
		IMwCmdBlockMainTMSX ITrackManiaControlPlayerInfoCardTMSX.CreateScript { get => CreateScript; set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
		IControlLayoutTMSX ITrackManiaControlPlayerInfoCardTMSX.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
		IControlStyleTMSX ITrackManiaControlPlayerInfoCardTMSX.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
		IMotionTMSX? ITrackManiaControlPlayerInfoCardTMSX.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
		IReadOnlyList<ISceneObjectLinkTMSX?>? ITrackManiaControlPlayerInfoCardTMSX.ObjectLink
		{
			get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)) : null;
			set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>(original: false));
		}

		/// <summary>
		/// TMNESWC exposes the same five members; a value set through any version's interface is
		/// visible through all the others, since all share one backing property.
		/// </summary>
		IMwCmdBlockMainTMNESWC ITrackManiaControlPlayerInfoCardTMNESWC.CreateScript { get => CreateScript; set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
		IControlLayoutTMNESWC ITrackManiaControlPlayerInfoCardTMNESWC.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
		IControlStyleTMNESWC ITrackManiaControlPlayerInfoCardTMNESWC.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
		IMotionTMNESWC? ITrackManiaControlPlayerInfoCardTMNESWC.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
		IReadOnlyList<ISceneObjectLinkTMNESWC?>? ITrackManiaControlPlayerInfoCardTMNESWC.ObjectLink
		{
			get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)) : null;
			set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>(original: false));
		}

		/// <summary>
		/// TMU members, identical in behaviour to the TM10 ones.
		/// </summary>
		IMwCmdBlockMainTMU ITrackManiaControlPlayerInfoCardTMU.CreateScript { get => CreateScript; set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
		IControlLayoutTMU ITrackManiaControlPlayerInfoCardTMU.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
		IControlStyleTMU ITrackManiaControlPlayerInfoCardTMU.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
		IMotionTMU? ITrackManiaControlPlayerInfoCardTMU.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
		IReadOnlyList<ISceneObjectLinkTMU?>? ITrackManiaControlPlayerInfoCardTMU.ObjectLink
		{
			get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)) : null;
			set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>(original: false));
		}

		/// <summary>
		/// VSK5 members, identical in behaviour to the TM10 ones.
		/// </summary>
		IMwCmdBlockMainVSK5 ITrackManiaControlPlayerInfoCardVSK5.CreateScript { get => CreateScript; set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
		IControlLayoutVSK5 ITrackManiaControlPlayerInfoCardVSK5.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
		IControlStyleVSK5 ITrackManiaControlPlayerInfoCardVSK5.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
		IMotionVSK5? ITrackManiaControlPlayerInfoCardVSK5.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
		IReadOnlyList<ISceneObjectLinkVSK5?>? ITrackManiaControlPlayerInfoCardVSK5.ObjectLink
		{
			get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)) : null;
			set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>(original: false));
		}

		/// <summary>
		/// TMF is the last interface to include CreateScript; the versions after it start at
		/// LegacyStyle or Layout.
		/// </summary>
		IMwCmdBlockMainTMF ITrackManiaControlPlayerInfoCardTMF.CreateScript { get => CreateScript; set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
		IControlLayoutTMF ITrackManiaControlPlayerInfoCardTMF.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
		IControlStyleTMF ITrackManiaControlPlayerInfoCardTMF.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
		IMotionTMF? ITrackManiaControlPlayerInfoCardTMF.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
		IReadOnlyList<ISceneObjectLinkTMF?>? ITrackManiaControlPlayerInfoCardTMF.ObjectLink
		{
			get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)) : null;
			set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(original: false));
		}

		/// <summary>
		/// The MP3 interface exposes only LegacyStyle, Motion and ObjectLink, with no CreateScript
		/// or Layout members here.
		/// </summary>
		IControlStyleMP3 ITrackManiaControlPlayerInfoCardMP3.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
		IMotionMP3? ITrackManiaControlPlayerInfoCardMP3.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
		/// <summary>
		/// ObjectLink for MP3 follows the same wrapper-on-read and NodeRefList-on-write rules,
		/// typed for ISceneObjectLinkMP3.
		/// </summary>
		IReadOnlyList<ISceneObjectLinkMP3?>? ITrackManiaControlPlayerInfoCardMP3.ObjectLink
		{
			get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)) : null;
			set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(original: false));
		}

		/// <summary>
		/// TMT exposes Layout, LegacyStyle, Motion and ObjectLink, but no CreateScript.
		/// </summary>
		IControlLayoutTMT ITrackManiaControlPlayerInfoCardTMT.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
		IControlStyleTMT ITrackManiaControlPlayerInfoCardTMT.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
		IMotionTMT? ITrackManiaControlPlayerInfoCardTMT.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
		/// <summary>
		/// Returns null when ObjectLink is null; otherwise it returns a fresh ScopedNodeList typed
		/// for ISceneObjectLinkTMT.
		/// </summary>
		IReadOnlyList<ISceneObjectLinkTMT?>? ITrackManiaControlPlayerInfoCardTMT.ObjectLink
		{
			get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)) : null;
			set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(original: false));
		}

		/// <summary>
		/// MP4 exposes the same four members as TMT.
		/// </summary>
		IControlLayoutMP4 ITrackManiaControlPlayerInfoCardMP4.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
		IControlStyleMP4 ITrackManiaControlPlayerInfoCardMP4.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
		IMotionMP4? ITrackManiaControlPlayerInfoCardMP4.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
		/// <summary>
		/// Assigning null clears ObjectLink for every version's view at once, since all views read
		/// the same inherited property.
		/// </summary>
		IReadOnlyList<ISceneObjectLinkMP4?>? ITrackManiaControlPlayerInfoCardMP4.ObjectLink
		{
			get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)) : null;
			set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(original: false));
		}

		/// <summary>
		/// TM2020 exposes only Layout, LegacyStyle and Motion, with no ObjectLink member through
		/// this interface.
		/// </summary>
		IControlLayoutTM2020 ITrackManiaControlPlayerInfoCardTM2020.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
		IControlStyleTM2020 ITrackManiaControlPlayerInfoCardTM2020.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
		/// <summary>
		/// Motion is the only TM2020 member typed as nullable, though all three setters accept
		/// null.
		/// </summary>
		IMotionTM2020? ITrackManiaControlPlayerInfoCardTM2020.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

		#endregion
	}
}
