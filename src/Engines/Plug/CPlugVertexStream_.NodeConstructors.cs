/*
 * Sets up a new stream with empty UV and color maps, flags 0x3 and CompressLocalFloat3 on.
 */
using GBX.NET.Engines.MwFoundations;
using System.Collections.Immutable;

namespace GBX.NET.Engines.Plug;

public partial class CPlugVertexStream
{
	public CPlugVertexStream()
	{
		uvs = new SortedDictionary<int, Vec2[]>();
		colors = new SortedDictionary<int, int[]>();
		flags = 0x3;
		compressLocalFloat3 = true;
	}
}
