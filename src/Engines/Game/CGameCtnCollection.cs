namespace GBX.NET.Engines.Game;

/// <summary>
/// CGameCtnCollection. Class 0x03043000
/// </summary>
[Node(0x03043000)]
[NodeExtension("Collection")]
public partial class CGameCtnCollection : CMwNod
{
	public partial class SCustomizableDeco : IReadableWritable
	{
		/// <summary>
		/// Flattens the two-level decos0 table into name/decoration pairs, dropping the outer key;
		/// lazy, so it reads decos0 only when enumerated.
		/// </summary>
		public IEnumerable<KeyValuePair<string, NodeRef<CGameCtnDecoration>>> GetDecos()
		{
			foreach (var pair in decos0)
			{
				foreach (var dpair in pair.Value)
				{
					yield return new(dpair.Key, dpair.Value);
				}
			}
		}
	}
}
