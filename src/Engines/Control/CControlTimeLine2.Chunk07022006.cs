/*
 * Reads or writes all of the node's sizes and colors in one versioned block, in an order different
 * from the older chunks, plus one color and two flags kept on the chunk. The version number comes
 * first and decides two things: when reading version 0, key highlight width and key width are
 * replaced after they are read, and only version 2 and above carries the two trailing flags.
 */
namespace GBX.NET.Engines.Control;

public partial class CControlTimeLine2
{
	/// <summary>
	/// sizes and colors
	/// ID: 0x7022006
	/// </summary>
	[Chunk(0x07022006, "sizes and colors")]
	public class Chunk07022006 : Chunk<CControlTimeLine2>, IVersionable
	{
		/// <summary>
		/// New chunks start at version 2, so writing one includes the two trailing flags unless
		/// Version is lowered.
		/// </summary>
		public int Version { get; set; } = 2;
		public override uint Id => 0x07022006;
		public Vec4 U01;
		public bool U02;
		public bool U03;

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);

			((Chunk07022006)clone).Version = context.Clone(Version);
			((Chunk07022006)clone).U01 = context.Clone(U01);
			((Chunk07022006)clone).U02 = context.Clone(U02);
			((Chunk07022006)clone).U03 = context.Clone(U03);
		}

		public override void ReadWrite(CControlTimeLine2 n, GbxReaderWriter rw)
		{
			// The version is handled before any data, because both conditional steps below depend
			// on it.
			rw.VersionInt32(this);

			rw.Single(ref n.width);
			rw.Single(ref n.height);
			rw.Single(ref n.trackHeight);
			rw.Single(ref n.rulerHeight);
			rw.Single(ref n.timeCursorWidth);
			rw.Single(ref n.timeCursorHeight);
			rw.Int32(ref n.trackCount);
			rw.Single(ref n.keyHighLightWidth);
			rw.Single(ref n.keyHighLightHeight);
			rw.Single(ref n.blockHeight);
			rw.Single(ref n.keyWidth);
			rw.Single(ref n.keyHeight);

			// When reading version 0, the key highlight width and key width just read are replaced
			// with 0.03, so a stored 0.05 ends up as 0.03; when writing, nothing is changed.
			if (Version == 0)
			{
				if (rw.Reader is not null)
				{
					n.KeyHighLightWidth = 0.03f;
				}

				if (rw.Reader is not null)
				{
					n.KeyWidth = 0.03f;
				}
			}

			rw.Vec4(ref n.deadZoneColor);
			rw.Vec4(ref n.blockHighLightColor);
			rw.Vec4(ref n.keyColor);
			rw.Vec4(ref n.keyHighLightColor);
			rw.Vec4(ref n.bgColor);
			rw.Vec4(ref n.rulerBgColor);
			// This color, the seventh of eleven, is stored on the chunk instead of the node.
			rw.Vec4(ref U01);
			rw.Vec4(ref n.rulerLinesColorBig);
			rw.Vec4(ref n.rulerLinesColorSmall);
			rw.Vec4(ref n.trackSeparationColor);
			rw.Vec4(ref n.timeCursorLineColor);

			// Versions 0 and 1 end after the time cursor line color, and U02 and U03 then keep
			// whatever values they already had.
			if (Version >= 2)
			{
				rw.Boolean(ref U02);
				rw.Boolean(ref U03);
			}
		}
	}
}
