/*
 * Abstract node with id 0x0907A000 and no fields of its own, whose deep cloning simply defers to
 * the CPlug base.
 */
namespace GBX.NET.Engines.Plug;

/// <summary>
/// CPlugMaterialFx node
/// </summary>
public abstract class CPlugMaterialFx : CPlug, IClass
{
    public static new uint Id => 0x0907A000;

    internal override uint GetId() => Id;

    public CPlugMaterialFx()
    {
    }

    internal override void DeepCloneFields(MwFoundations.CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
    }
}
