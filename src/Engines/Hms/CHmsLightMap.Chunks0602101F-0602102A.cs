/*
 * Declares the node-reference members of several CHmsLightMap chunks and lets each chunk report
 * the references it holds. Each chunk overrides EnumerateReferences to yield the base chunk's
 * references first and then its own as name/NodeRef pairs. Each chunk also exposes a NodeRefView
 * struct over itself that returns NodeRef objects read from the same fields. Single references
 * live in private nullable NodeRef fields, usually behind CMwNod properties, while several chunks
 * keep a NodeRefList instead. Because enumeration and the views both pass those fields by ref to
 * NodeRef.GetOrCreate, whatever that call leaves in a field is shared by both.
 */
using System.Collections.Generic;
using System.Numerics;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Plug;
using GBX.NET.Serialization.Chunking;
using TmEssentials;

namespace GBX.NET.Engines.Hms;

public partial class CHmsLightMap : CMwNod, IClass
{
	#region Chunks

	#region 0x01F chunk

	/// <summary>
	/// Its references (U01) are enumerated in the other part, CHmsLightMap.Chunk0602101F.cs.
	/// </summary>
	public partial class Chunk0602101F : Chunk<CHmsLightMap>
	{
	}

	#endregion

	#region 0x020 chunk

	public partial class Chunk06021020 : Chunk<CHmsLightMap>
	{
		/// <summary>
		/// A null list adds no entries to EnumerateReferences and makes the view's U01 return null.
		/// </summary>
		public NodeRefList<CMwNod>? U01;

		/// <summary>
		/// Holds only the owning chunk, so every copy of the struct reads the chunk's current
		/// fields.
		/// </summary>
		public readonly struct NodeRefView
		{
			private readonly Chunk06021020 owner;

			internal NodeRefView(Chunk06021020 owner)
			{
				this.owner = owner;
			}

			/// <summary>
			/// Returns null when the owner's U01 is null; the ! only silences the nullable warning,
			/// so callers must check.
			/// </summary>
			public IReadOnlyList<NodeRef<CMwNod>> U01 => owner.U01?.References!;
		}

		#region IReadableWritable

		/// <summary>
		/// Base references come first, then one entry per list item keyed by index, so a three-item
		/// list adds U01[0], U01[1] and U01[2].
		/// </summary>
		public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
		{
			foreach (var item in base.EnumerateReferences())
			{
				yield return item;
			}

			if (U01 is not null)
			{
				for (var i = 0; i < U01.Count; i++)
				{
					yield return new KeyValuePair<string, NodeRef>($"U01[{i}]", U01.Get(i));
				}
			}
		}

		#endregion
	}

	#endregion

	#region 0x021 chunk

	public partial class Chunk06021021 : Chunk<CHmsLightMap>
	{
		public NodeRefList<CMwNod>? U01;

		public readonly struct NodeRefView
		{
			private readonly Chunk06021021 owner;

			internal NodeRefView(Chunk06021021 owner)
			{
				this.owner = owner;
			}

			public IReadOnlyList<NodeRef<CMwNod>> U01 => owner.U01?.References!;
		}

		#region IReadableWritable

		/// <summary>
		/// Works the same way as Chunk06021020: base references first, then indexed U01 entries
		/// only when the list is non-null.
		/// </summary>
		public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
		{
			foreach (var item in base.EnumerateReferences())
			{
				yield return item;
			}

			if (U01 is not null)
			{
				for (var i = 0; i < U01.Count; i++)
				{
					yield return new KeyValuePair<string, NodeRef>($"U01[{i}]", U01.Get(i));
				}
			}
		}

		#endregion
	}

	#endregion

	#region 0x022 chunk

	public partial class Chunk06021022 : Chunk<CHmsLightMap>
	{
		private NodeRef<CMwNod>? U01Ref;
		/// <summary>
		/// The getter resolves an existing NodeRef and gives null when none is stored, without
		/// creating one. The setter passes the field by ref so NodeRef.SetEmbedded can replace what
		/// is stored there.
		/// </summary>
		public CMwNod? U01 { get => U01Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U01Ref, value); }

		#region IReadableWritable

		public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
		{
			foreach (var item in base.EnumerateReferences())
			{
				yield return item;
			}

			// Unlike the list chunks, this pair is yielded on every enumeration, whether or not
			// U01 was ever set.
			yield return new KeyValuePair<string, NodeRef>(nameof(U01), NodeRef.GetOrCreate<CMwNod>(ref U01Ref));
		}

		#endregion

		public readonly struct NodeRefView
		{
			private readonly Chunk06021022 owner;

			internal NodeRefView(Chunk06021022 owner)
			{
				this.owner = owner;
			}

			/// <summary>
			/// owner is a class reference, so ref owner.U01Ref reaches the chunk's own field even
			/// from this readonly struct.
			/// </summary>
			public NodeRef<CMwNod> U01 => NodeRef.GetOrCreate<CMwNod>(ref owner.U01Ref);
		}
	}

	#endregion

	#region 0x028 chunk

	public partial class Chunk06021028 : Chunk<CHmsLightMap>
	{
		/// <summary>
		/// Same list pattern as chunk 0x020: a null list contributes nothing to enumeration.
		/// </summary>
		public NodeRefList<CMwNod>? U01;

		public readonly struct NodeRefView
		{
			private readonly Chunk06021028 owner;

			internal NodeRefView(Chunk06021028 owner)
			{
				this.owner = owner;
			}

			public IReadOnlyList<NodeRef<CMwNod>> U01 => owner.U01?.References!;
		}

		#region IReadableWritable

		public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
		{
			foreach (var item in base.EnumerateReferences())
			{
				yield return item;
			}

			if (U01 is not null)
			{
				for (var i = 0; i < U01.Count; i++)
				{
					yield return new KeyValuePair<string, NodeRef>($"U01[{i}]", U01.Get(i));
				}
			}
		}

		#endregion
	}

	#endregion

	#region 0x029 chunk

	public partial class Chunk06021029 : Chunk<CHmsLightMap>, IVersionable
	{
		public int Version { get; set; }
		/// <summary>
		/// Each property pairs with the private NodeRef field declared right after it. The getters
		/// and setters follow the pattern of chunk 0x022.
		/// </summary>
		public CMwNod? U01 { get => U01Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U01Ref, value); }
		private NodeRef<CMwNod>? U01Ref;
		public CMwNod? U02 { get => U02Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U02Ref, value); }
		private NodeRef<CMwNod>? U02Ref;
		public CMwNod? U03 { get => U03Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U03Ref, value); }
		private NodeRef<CMwNod>? U03Ref;
		public CMwNod? U04 { get => U04Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U04Ref, value); }
		private NodeRef<CMwNod>? U04Ref;
		public CMwNod? U05 { get => U05Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U05Ref, value); }
		private NodeRef<CMwNod>? U05Ref;
		public CMwNod? U06 { get => U06Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U06Ref, value); }
		private NodeRef<CMwNod>? U06Ref;

		#region IReadableWritable

		public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
		{
			foreach (var item in base.EnumerateReferences())
			{
				yield return item;
			}

			// All six entries are yielded in the fixed order U01 to U06, whether or not the fields
			// are set.
			yield return new KeyValuePair<string, NodeRef>(nameof(U01), NodeRef.GetOrCreate<CMwNod>(ref U01Ref));
			yield return new KeyValuePair<string, NodeRef>(nameof(U02), NodeRef.GetOrCreate<CMwNod>(ref U02Ref));
			yield return new KeyValuePair<string, NodeRef>(nameof(U03), NodeRef.GetOrCreate<CMwNod>(ref U03Ref));
			yield return new KeyValuePair<string, NodeRef>(nameof(U04), NodeRef.GetOrCreate<CMwNod>(ref U04Ref));
			yield return new KeyValuePair<string, NodeRef>(nameof(U05), NodeRef.GetOrCreate<CMwNod>(ref U05Ref));
			yield return new KeyValuePair<string, NodeRef>(nameof(U06), NodeRef.GetOrCreate<CMwNod>(ref U06Ref));
		}

		#endregion

		public readonly struct NodeRefView
		{
			private readonly Chunk06021029 owner;

			internal NodeRefView(Chunk06021029 owner)
			{
				this.owner = owner;
			}

			public NodeRef<CMwNod> U01 => NodeRef.GetOrCreate<CMwNod>(ref owner.U01Ref);
			public NodeRef<CMwNod> U02 => NodeRef.GetOrCreate<CMwNod>(ref owner.U02Ref);
			public NodeRef<CMwNod> U03 => NodeRef.GetOrCreate<CMwNod>(ref owner.U03Ref);
			public NodeRef<CMwNod> U04 => NodeRef.GetOrCreate<CMwNod>(ref owner.U04Ref);
			public NodeRef<CMwNod> U05 => NodeRef.GetOrCreate<CMwNod>(ref owner.U05Ref);
			public NodeRef<CMwNod> U06 => NodeRef.GetOrCreate<CMwNod>(ref owner.U06Ref);
		}
	}

	#endregion

	#region 0x02A chunk

	public partial class Chunk0602102A : Chunk<CHmsLightMap>, IVersionable
	{
		public int Version { get; set; }
		private NodeRef<CMwNod>? U01Ref;
		private NodeRef<CMwNod>? U02Ref;
		/// <summary>
		/// The only list in this chunk, sitting among single references; there is no U04 member.
		/// </summary>
		public NodeRefList<CMwNod>? U03;
		private NodeRef<CMwNod>? U05Ref;
		/// <summary>
		/// Typed to CPlugFileGPU, so GetOrCreate for this field must use the same generic argument.
		/// </summary>
		private NodeRef<CPlugFileGPU>? U06Ref;

		public readonly struct NodeRefView
		{
			private readonly Chunk0602102A owner;

			internal NodeRefView(Chunk0602102A owner)
			{
				this.owner = owner;
			}

			public NodeRef<CMwNod> U01 => NodeRef.GetOrCreate<CMwNod>(ref owner.U01Ref);
			public NodeRef<CMwNod> U02 => NodeRef.GetOrCreate<CMwNod>(ref owner.U02Ref);
			public IReadOnlyList<NodeRef<CMwNod>> U03 => owner.U03?.References!;
			public NodeRef<CMwNod> U05 => NodeRef.GetOrCreate<CMwNod>(ref owner.U05Ref);
			public NodeRef<CPlugFileGPU> U06 => NodeRef.GetOrCreate<CPlugFileGPU>(ref owner.U06Ref);
		}

		#region IReadableWritable

		public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
		{
			foreach (var item in base.EnumerateReferences())
			{
				yield return item;
			}

			// Keys here are string literals, not nameof, so renaming a member does not change its
			// key.
			yield return new KeyValuePair<string, NodeRef>("U01", NodeRef.GetOrCreate<CMwNod>(ref U01Ref));
			yield return new KeyValuePair<string, NodeRef>("U02", NodeRef.GetOrCreate<CMwNod>(ref U02Ref));

			// List entries fall between U02 and U05, so with two items the order is U01, U02,
			// U03[0], U03[1], U05, U06.
			if (U03 is not null)
			{
				for (var i = 0; i < U03.Count; i++)
				{
					yield return new KeyValuePair<string, NodeRef>($"U03[{i}]", U03.Get(i));
				}
			}

			yield return new KeyValuePair<string, NodeRef>("U05", NodeRef.GetOrCreate<CMwNod>(ref U05Ref));
			yield return new KeyValuePair<string, NodeRef>("U06", NodeRef.GetOrCreate<CPlugFileGPU>(ref U06Ref));
		}

		#endregion
	}

	#endregion

	#endregion
}
