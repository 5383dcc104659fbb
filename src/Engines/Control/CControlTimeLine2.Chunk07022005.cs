/*
 * Reads or writes the node's track count as a single 32-bit integer.
 */
namespace GBX.NET.Engines.Control;

public partial class CControlTimeLine2
{
	/// <summary>
	/// TrackCount
	/// ID: 0x7022005
	/// </summary>
	[Chunk(0x07022005, "TrackCount")]
	public class Chunk07022005 : Chunk<CControlTimeLine2>
	{
		public override uint Id => 0x07022005;

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
		}

		public override void ReadWrite(CControlTimeLine2 n, GbxReaderWriter rw)
		{
			rw.Int32(ref n.trackCount);
		}
	}
}
