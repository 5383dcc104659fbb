/*
 * Holds one node reference in U01Ref. NodeRefView and EnumerateReferences both reach it through
 * NodeRef.GetOrCreate, and the field is passed by ref so the call can assign it.
 */
using GBX.NET.Engines.MwFoundations;

namespace GBX.NET.Engines.Hms;

public partial class CHmsLightMap
{
	public partial class Chunk0602101F : Chunk<CHmsLightMap>
	{
		private NodeRef<CMwNod>? U01Ref;

		public readonly struct NodeRefView
		{
			private readonly Chunk0602101F owner;

			internal NodeRefView(Chunk0602101F owner) => this.owner = owner;

			public NodeRef<CMwNod> U01 => NodeRef.GetOrCreate(ref owner.U01Ref);
		}

		public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
		{
			foreach (var pair in base.EnumerateReferences())
			{
				yield return pair;
			}

			// This one "U01" pair always follows the base pairs, even when U01Ref started out
			// null.
			yield return new("U01", (NodeRef)NodeRef.GetOrCreate(ref U01Ref));
		}
	}
}
