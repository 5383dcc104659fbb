/*
 * Node reporting id 0x0917D000 that stores no data of its own, so deep cloning copies only the
 * CMwNod base fields.
 */
namespace GBX.NET.Engines.Plug;

/// <summary>
/// CPlugMaterialWaterArray node
/// </summary>
public class CPlugMaterialWaterArray : MwFoundations.CMwNod, IClass
{
    public static new uint Id => 0x0917D000;

    internal override uint GetId() => Id;

    internal override void DeepCloneFields(MwFoundations.CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
    }
}
