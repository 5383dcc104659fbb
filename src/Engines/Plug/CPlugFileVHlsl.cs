/*
 * A concrete CPlugFileGPUV subclass that reports its own static Id through GetId. It adds no
 * chunks and leaves cloning to the base.
 */
namespace GBX.NET.Engines.Plug;

/// <summary>
/// CPlug class 09074000
/// </summary>
public class CPlugFileVHlsl : CPlugFileGPUV, IClass
{
    public static new uint Id => 0x09074000;

    internal override uint GetId()
    {
        return Id;
    }
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
    }

    #region Chunks

    // No chunks

    #endregion
}
