/*
 * Reads or writes the node's key highlight width and then its height, two floats in that order.
 */
namespace GBX.NET.Engines.Control;

public partial class CControlTimeLine2
{
	/// <summary>
	/// key highlight size
	/// ID: 0x7022003
	/// </summary>
	[Chunk(0x07022003, "key highlight size")]
	public class Chunk07022003 : Chunk<CControlTimeLine2>
	{
		public override uint Id => 0x07022003;

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
		}

		public override void ReadWrite(CControlTimeLine2 n, GbxReaderWriter rw)
		{
			rw.Single(ref n.keyHighLightWidth);
			rw.Single(ref n.keyHighLightHeight);
		}
	}
}
