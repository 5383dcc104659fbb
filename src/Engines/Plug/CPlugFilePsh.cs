/*
 * A concrete CPlugFileGPUP subclass that reports its own static Id through GetId. It adds no
 * fields or chunks and leaves cloning to the base.
 */
namespace GBX.NET.Engines.Plug;

/// <summary>
/// CPlug class 09045000
/// </summary>
public class CPlugFilePsh : CPlugFileGPUP, IClass
{
    public static new uint Id => 0x09045000;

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
