/*
 * A single-player race node that stores no data of its own, so chunk ids still resolve through
 * CTrackManiaRace.NewChunk.
 */
using GBX.NET.Attributes;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Serialization;

namespace GBX.NET.Engines.TrackMania;

/// <summary>
/// CTrackManiaRace1P (0x24018000)
/// </summary>
[Class(0x24018000)]
public class CTrackManiaRace1P : CTrackManiaRace, IClass
{
	[Hexadecimal]
	public static new uint Id => 0x24018000;

	/// <summary>
	/// Returns this class's hiding static Id rather than the parent's value.
	/// </summary>
	internal override uint GetId() => Id;

	internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
	{
		base.DeepCloneFields(clone, context);
	}
}
