/*
 * Subclass of CPlugMaterialFx reporting id 0x0908D000 and adding no fields, so cloning copies only
 * inherited state.
 */
namespace GBX.NET.Engines.Plug;

/// <summary>
/// CPlugMaterialFxQuadUV node
/// </summary>
public class CPlugMaterialFxQuadUV : CPlugMaterialFx, IClass
{
    public static new uint Id => 0x0908D000;

    internal override uint GetId() => Id;

    internal override void DeepCloneFields(MwFoundations.CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
    }
}
