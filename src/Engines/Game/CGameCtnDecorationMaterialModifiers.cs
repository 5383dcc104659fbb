/*
 * Registers class id 0x03271000 as a node with no fields or chunks of its own, so deep cloning
 * copies only base-class state and unknown chunk ids go to the base.
 */
using GBX.NET.Attributes;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Serialization;

namespace GBX.NET.Engines.Game;

/// <summary>
/// CGameCtnDecorationMaterialModifiers (0x03271000)
/// </summary>
[Class(0x03271000)]
public class CGameCtnDecorationMaterialModifiers : CMwNod, IClass
{
	[Hexadecimal]
	public static uint Id => 0x03271000;

	public CGameCtnDecorationMaterialModifiers()
	{
	}

	internal override uint GetId() => Id;

	internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
	{
		base.DeepCloneFields(clone, context);
	}
}
