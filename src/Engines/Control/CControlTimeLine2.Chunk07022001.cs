/*
 * Reads or writes the node's block height as one float and nothing else.
 */
namespace GBX.NET.Engines.Control;

public partial class CControlTimeLine2
{
	/// <summary>
	/// BlockHeight
	/// ID: 0x7022001
	/// </summary>
	[Chunk(0x07022001, "BlockHeight")]
	public class Chunk07022001 : Chunk<CControlTimeLine2>
	{
		public override uint Id => 0x07022001;

		/// <summary>
		/// Only the base copy runs, because this chunk stores no data of its own.
		/// </summary>
		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
		}

		public override void ReadWrite(CControlTimeLine2 n, GbxReaderWriter rw)
		{
			rw.Single(ref n.blockHeight);
		}
	}
}
