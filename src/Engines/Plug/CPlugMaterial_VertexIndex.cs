/*
 * Node reporting id 0x09142000 with no fields of its own, whose deep cloning copies only the
 * CMwNod base fields.
 */
namespace GBX.NET.Engines.Plug;

/// <summary>
/// CPlugMaterial_VertexIndex node
/// </summary>
public class CPlugMaterial_VertexIndex : MwFoundations.CMwNod, IClass
{
    public static new uint Id => 0x09142000;

    internal override uint GetId() => Id;

    internal override void DeepCloneFields(MwFoundations.CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
    }
}
