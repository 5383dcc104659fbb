/*
 * Holds a list of node references in U01 and offers it two ways: NodeRefView shows it as a
 * read-only list, and EnumerateReferences yields it as indexed pairs after the base pairs.
 */
using GBX.NET.Engines.MwFoundations;

namespace GBX.NET.Engines.Hms;

public partial class CHmsLightMap
{
	public partial class Chunk06021018 : Chunk<CHmsLightMap>
	{
		public NodeRefList<CMwNod>? U01;

		public readonly struct NodeRefView
		{
			private readonly Chunk06021018 owner;

			internal NodeRefView(Chunk06021018 owner) => this.owner = owner;

			public IReadOnlyList<NodeRef<CMwNod>>? U01 => owner.U01?.References;
		}

		public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
		{
			foreach (var pair in base.EnumerateReferences())
			{
				yield return pair;
			}

			if (U01 is not null)
			{
				// A list of two entries yields "U01[0]" and "U01[1]". A null list adds nothing
				// beyond the base pairs.
				for (var i = 0; i < U01.Count; i++)
				{
					yield return new($"U01[{i}]", (NodeRef)U01.Get(i));
				}
			}
		}
	}
}
