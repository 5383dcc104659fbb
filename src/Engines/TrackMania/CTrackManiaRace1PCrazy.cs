/*
 * Derives from CTrackManiaRace1P and changes only the class id, adding no fields or chunks.
 */
using GBX.NET.Attributes;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Serialization;

namespace GBX.NET.Engines.TrackMania;

/// <summary>
/// CTrackManiaRace1PCrazy (0x24079000)
/// </summary>
[Class(0x24079000)]
public class CTrackManiaRace1PCrazy : CTrackManiaRace1P, IClass
{
	[Hexadecimal]
	public static new uint Id => 0x24079000;

	/// <summary>
	/// Overriding GetId makes instances report 0x24079000 instead of the parent's id.
	/// </summary>
	internal override uint GetId() => Id;

	internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
	{
		base.DeepCloneFields(clone, context);
	}
}
