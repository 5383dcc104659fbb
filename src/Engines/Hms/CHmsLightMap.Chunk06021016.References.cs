/*
 * Yields the chunk's node references as name/reference pairs, starting with those of the base
 * chunk and then adding one entry per element of U01, keyed by its index.
 */
namespace GBX.NET.Engines.Hms;

public partial class CHmsLightMap
{
	public partial class Chunk06021016 : Chunk<CHmsLightMap>
	{
		public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
		{
			foreach (var pair in base.EnumerateReferences())
			{
				yield return pair;
			}

			if (U01 is not null)
			{
				for (var i = 0; i < U01.Count; i++)
				{
					yield return new($"U01[{i}]", (NodeRef)U01.Get(i));
				}
			}
		}
	}
}
