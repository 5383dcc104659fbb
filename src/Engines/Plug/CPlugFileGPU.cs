/*
 * An abstract CPlugFileText subclass. Its static Id hides the inherited one through new, GetId
 * reports it, and cloning is left to the base.
 */
namespace GBX.NET.Engines.Plug;

/// <summary>
/// CPlug class 09040000
/// </summary>
public abstract class CPlugFileGPU : CPlugFileText, IClass
{
    public static new uint Id => 0x09040000;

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
