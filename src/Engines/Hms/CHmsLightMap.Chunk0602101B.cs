/*
 * Combines a single reference, U01Ref, with a list, U02. EnumerateReferences yields the base
 * pairs, then "U01" every time, then "U02[i]" for each list element when the list is set.
 */
using GBX.NET.Engines.MwFoundations;

namespace GBX.NET.Engines.Hms;

public partial class CHmsLightMap
{
	public partial class Chunk0602101B : Chunk<CHmsLightMap>
	{
		private NodeRef<CMwNod>? U01Ref;
		public NodeRefList<CMwNod>? U02;

		public readonly struct NodeRefView
		{
			private readonly Chunk0602101B owner;

			internal NodeRefView(Chunk0602101B owner) => this.owner = owner;

			public NodeRef<CMwNod> U01 => NodeRef.GetOrCreate(ref owner.U01Ref);

			/// <summary>
			/// This returns null when U02 is null. An empty list gives an empty view.
			/// </summary>
			public IReadOnlyList<NodeRef<CMwNod>>? U02 => owner.U02?.References;
		}

		public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
		{
			foreach (var pair in base.EnumerateReferences())
			{
				yield return pair;
			}

			// The single reference comes before the list entries. It is yielded whether or not
			// U01Ref was set, because GetOrCreate gets the field by ref.
			yield return new("U01", (NodeRef)NodeRef.GetOrCreate(ref U01Ref));

			if (U02 is not null)
			{
				for (var i = 0; i < U02.Count; i++)
				{
					yield return new($"U02[{i}]", (NodeRef)U02.Get(i));
				}
			}
		}
	}
}
