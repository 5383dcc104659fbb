/*
 * Holds the size and color settings of a time line control node and maps its chunk IDs to the
 * chunk classes that fill those settings during reading and writing. Each chunk's ReadWrite method
 * reads or writes the private backing fields directly by ref, and the AppliedWithChunk attributes
 * record which chunks touch each property. Most settings are covered by both an older
 * single-purpose chunk and chunk 0x07022006, so when a node contains both, the chunk processed
 * later leaves its value in the field. Deep cloning copies every field after the base class has
 * copied its own.
 */
namespace GBX.NET.Engines.Control;

/// <summary>
/// Time line
/// ID: 0x7022000
/// </summary>
[Class(0x7022000)]
public partial class CControlTimeLine2 : CControlBase, IClass
{
	/// <summary>
	/// Backing fields are passed by ref straight into the chunk ReadWrite methods, so reading and
	/// writing bypass the property setters.
	/// </summary>
	private float width;
	private float height;
	private float trackHeight;
	private float rulerHeight;
	private float timeCursorWidth;
	private float timeCursorHeight;
	/// <summary>
	/// Four-component colors, each read or written as one Vec4 by chunk 0x07022000 and again, in a
	/// different position, by chunk 0x07022006.
	/// </summary>
	private Vec4 rulerLinesColorBig;
	private Vec4 rulerLinesColorSmall;
	private Vec4 trackSeparationColor;
	private Vec4 timeCursorLineColor;
	private float blockHeight;
	private float keyWidth;
	private float keyHeight;
	private float keyHighLightWidth;
	private float keyHighLightHeight;
	/// <summary>
	/// Stored as a 32-bit integer by both chunk 0x07022005 and chunk 0x07022006, unlike the other
	/// sizes, which are floats.
	/// </summary>
	private int trackCount;
	private Vec4 deadZoneColor;
	private Vec4 blockHighLightColor;
	private Vec4 keyColor;
	private Vec4 keyHighLightColor;
	private Vec4 bgColor;
	private Vec4 rulerBgColor;

	/// <summary>
	/// Class ID that matches the Class attribute and the high part of every chunk ID handled in
	/// NewChunk.
	/// </summary>
	[Hexadecimal]
	public static uint Id => 0x07022000;

	/// <summary>
	/// Returns the same value as the static Id, so the instance and the type report one ID.
	/// </summary>
	internal override uint GetId() => Id;

	/// <summary>
	/// Set by chunk 0x07022000 and by chunk 0x07022006; if both are read, the later one overwrites
	/// the earlier value.
	/// </summary>
	[AppliedWithChunk<Chunk07022000>(0)]
	[AppliedWithChunk<Chunk07022006>(0)]
	public float Width { get => width; set => width = value; }

	[AppliedWithChunk<Chunk07022000>(0)]
	[AppliedWithChunk<Chunk07022006>(0)]
	public float Height { get => height; set => height = value; }

	[AppliedWithChunk<Chunk07022000>(0)]
	[AppliedWithChunk<Chunk07022006>(0)]
	public float TrackHeight { get => trackHeight; set => trackHeight = value; }

	[AppliedWithChunk<Chunk07022000>(0)]
	[AppliedWithChunk<Chunk07022006>(0)]
	public float RulerHeight { get => rulerHeight; set => rulerHeight = value; }

	[AppliedWithChunk<Chunk07022000>(0)]
	[AppliedWithChunk<Chunk07022006>(0)]
	public float TimeCursorWidth { get => timeCursorWidth; set => timeCursorWidth = value; }

	[AppliedWithChunk<Chunk07022000>(0)]
	[AppliedWithChunk<Chunk07022006>(0)]
	public float TimeCursorHeight { get => timeCursorHeight; set => timeCursorHeight = value; }

	[AppliedWithChunk<Chunk07022000>(0)]
	[AppliedWithChunk<Chunk07022006>(0)]
	public Vec4 RulerLinesColorBig { get => rulerLinesColorBig; set => rulerLinesColorBig = value; }

	[AppliedWithChunk<Chunk07022000>(0)]
	[AppliedWithChunk<Chunk07022006>(0)]
	public Vec4 RulerLinesColorSmall { get => rulerLinesColorSmall; set => rulerLinesColorSmall = value; }

	[AppliedWithChunk<Chunk07022000>(0)]
	[AppliedWithChunk<Chunk07022006>(0)]
	public Vec4 TrackSeparationColor { get => trackSeparationColor; set => trackSeparationColor = value; }

	[AppliedWithChunk<Chunk07022000>(0)]
	[AppliedWithChunk<Chunk07022006>(0)]
	public Vec4 TimeCursorLineColor { get => timeCursorLineColor; set => timeCursorLineColor = value; }

	/// <summary>
	/// Chunk 0x07022001 carries only this value, and chunk 0x07022006 carries it again among all
	/// the other sizes.
	/// </summary>
	[AppliedWithChunk<Chunk07022001>(0)]
	[AppliedWithChunk<Chunk07022006>(0)]
	public float BlockHeight { get => blockHeight; set => blockHeight = value; }

	/// <summary>
	/// Key size comes from chunk 0x07022002 together with three shader references that stay on that
	/// chunk, not on the node.
	/// </summary>
	[AppliedWithChunk<Chunk07022002>(0)]
	[AppliedWithChunk<Chunk07022006>(0)]
	public float KeyWidth { get => keyWidth; set => keyWidth = value; }

	[AppliedWithChunk<Chunk07022002>(0)]
	[AppliedWithChunk<Chunk07022006>(0)]
	public float KeyHeight { get => keyHeight; set => keyHeight = value; }

	[AppliedWithChunk<Chunk07022003>(0)]
	[AppliedWithChunk<Chunk07022006>(0)]
	public float KeyHighLightWidth { get => keyHighLightWidth; set => keyHighLightWidth = value; }

	[AppliedWithChunk<Chunk07022003>(0)]
	[AppliedWithChunk<Chunk07022006>(0)]
	public float KeyHighLightHeight { get => keyHighLightHeight; set => keyHighLightHeight = value; }

	/// <summary>
	/// Chunk 0x07022005 reads this as a single Int32, and chunk 0x07022006 reads it between the
	/// cursor sizes and the highlight sizes.
	/// </summary>
	[AppliedWithChunk<Chunk07022005>(0)]
	[AppliedWithChunk<Chunk07022006>(0)]
	public int TrackCount { get => trackCount; set => trackCount = value; }

	/// <summary>
	/// The six colors from here on are set only by chunk 0x07022006, so a node without that chunk
	/// keeps their default values.
	/// </summary>
	[AppliedWithChunk<Chunk07022006>(0)]
	public Vec4 DeadZoneColor { get => deadZoneColor; set => deadZoneColor = value; }

	[AppliedWithChunk<Chunk07022006>(0)]
	public Vec4 BlockHighLightColor { get => blockHighLightColor; set => blockHighLightColor = value; }

	[AppliedWithChunk<Chunk07022006>(0)]
	public Vec4 KeyColor { get => keyColor; set => keyColor = value; }

	[AppliedWithChunk<Chunk07022006>(0)]
	public Vec4 KeyHighLightColor { get => keyHighLightColor; set => keyHighLightColor = value; }

	[AppliedWithChunk<Chunk07022006>(0)]
	public Vec4 BgColor { get => bgColor; set => bgColor = value; }

	[AppliedWithChunk<Chunk07022006>(0)]
	public Vec4 RulerBgColor { get => rulerBgColor; set => rulerBgColor = value; }

	/// <summary>
	/// Runs the base copy first, then copies every one of the 22 fields through the clone context;
	/// the clone must be a CControlTimeLine2, or the cast throws InvalidCastException.
	/// </summary>
	internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
	{
		base.DeepCloneFields(clone, context);

		((CControlTimeLine2)clone).width = context.Clone(width);
		((CControlTimeLine2)clone).height = context.Clone(height);
		((CControlTimeLine2)clone).trackHeight = context.Clone(trackHeight);
		((CControlTimeLine2)clone).rulerHeight = context.Clone(rulerHeight);
		((CControlTimeLine2)clone).timeCursorWidth = context.Clone(timeCursorWidth);
		((CControlTimeLine2)clone).timeCursorHeight = context.Clone(timeCursorHeight);
		((CControlTimeLine2)clone).rulerLinesColorBig = context.Clone(rulerLinesColorBig);
		((CControlTimeLine2)clone).rulerLinesColorSmall = context.Clone(rulerLinesColorSmall);
		((CControlTimeLine2)clone).trackSeparationColor = context.Clone(trackSeparationColor);
		((CControlTimeLine2)clone).timeCursorLineColor = context.Clone(timeCursorLineColor);
		((CControlTimeLine2)clone).blockHeight = context.Clone(blockHeight);
		((CControlTimeLine2)clone).keyWidth = context.Clone(keyWidth);
		((CControlTimeLine2)clone).keyHeight = context.Clone(keyHeight);
		((CControlTimeLine2)clone).keyHighLightWidth = context.Clone(keyHighLightWidth);
		((CControlTimeLine2)clone).keyHighLightHeight = context.Clone(keyHighLightHeight);
		((CControlTimeLine2)clone).trackCount = context.Clone(trackCount);
		((CControlTimeLine2)clone).deadZoneColor = context.Clone(deadZoneColor);
		((CControlTimeLine2)clone).blockHighLightColor = context.Clone(blockHighLightColor);
		((CControlTimeLine2)clone).keyColor = context.Clone(keyColor);
		((CControlTimeLine2)clone).keyHighLightColor = context.Clone(keyHighLightColor);
		((CControlTimeLine2)clone).bgColor = context.Clone(bgColor);
		((CControlTimeLine2)clone).rulerBgColor = context.Clone(rulerBgColor);
	}

	/// <summary>
	/// Creates an empty chunk object for each ID from 0x07022000 to 0x07022006 so that its
	/// ReadWrite can fill it; any other ID goes to the base class, and 0x07022004, for example,
	/// yields a chunk that holds one shader reference and sets no node field.
	/// </summary>
	internal override IChunk NewChunk(uint chunkId) => chunkId switch
	{
		0x07022000 => new Chunk07022000(),
		0x07022001 => new Chunk07022001(),
		0x07022002 => new Chunk07022002(),
		0x07022003 => new Chunk07022003(),
		0x07022004 => new Chunk07022004(),
		0x07022005 => new Chunk07022005(),
		0x07022006 => new Chunk07022006(),
		_ => base.NewChunk(chunkId)
	};
}
