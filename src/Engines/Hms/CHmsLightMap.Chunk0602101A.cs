/*
 * Stores a node-reference list in U01. NodeRefView exposes the list's References, and
 * EnumerateReferences yields one indexed pair per element after the base chunk's pairs.
 */
using GBX.NET.Engines.MwFoundations;

namespace GBX.NET.Engines.Hms;

public partial class CHmsLightMap
{
	public partial class Chunk0602101A : Chunk<CHmsLightMap>
	{
		public NodeRefList<CMwNod>? U01;

		public readonly struct NodeRefView
		{
			private readonly Chunk0602101A owner;

			internal NodeRefView(Chunk0602101A owner) => this.owner = owner;

			/// <summary>
			/// This is null whenever U01 is null, so callers of the view must check before reading
			/// it.
			/// </summary>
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
				// Keys follow the element's position. The third element, for example, is named
				// "U01[2]".
				for (var i = 0; i < U01.Count; i++)
				{
					yield return new($"U01[{i}]", (NodeRef)U01.Get(i));
				}
			}
		}
	}
}
