/*
 * Keeps one bitmap reference in U01Ref and hands it out both through NodeRefView and through
 * EnumerateReferences, and both paths go through NodeRef.GetOrCreate.
 */
namespace GBX.NET.Engines.Hms;

public partial class CHmsLightMap
{
	public partial class Chunk06021019 : Chunk<CHmsLightMap>
	{
		private NodeRef<Plug.CPlugBitmap>? U01Ref;

		public readonly struct NodeRefView
		{
			private readonly Chunk06021019 owner;

			internal NodeRefView(Chunk06021019 owner) => this.owner = owner;

			public NodeRef<Plug.CPlugBitmap> U01 => NodeRef.GetOrCreate(ref owner.U01Ref);
		}

		public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
		{
			foreach (var pair in base.EnumerateReferences())
			{
				yield return pair;
			}

			// This pair is yielded unconditionally, unlike the list chunks. The field is passed by
			// ref so the call can assign it when it is null.
			yield return new("U01", (NodeRef)NodeRef.GetOrCreate(ref U01Ref));
		}
	}
}
