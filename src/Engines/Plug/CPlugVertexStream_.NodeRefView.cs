/*
 * Wraps a vertex stream and hands out its stream model reference through NodeRef.GetOrCreate on
 * the owner's field.
 */
using GBX.NET.Engines.MwFoundations;

namespace GBX.NET.Engines.Plug;

public partial class CPlugVertexStream
{
	public readonly partial struct NodeRefView
	{
		private readonly CPlugVertexStream owner;

		internal NodeRefView(CPlugVertexStream owner)
		{
			this.owner = owner;
		}

		public NodeRef<CPlugVertexStream> StreamModel => NodeRef.GetOrCreate(ref owner.streamModelRef);
	}
}
