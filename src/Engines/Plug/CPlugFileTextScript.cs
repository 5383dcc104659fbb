/*
 * A concrete CPlugFileText subclass whose static Id hides the inherited one and is returned by
 * GetId. It adds no chunks and leaves cloning to the base.
 */
namespace GBX.NET.Engines.Plug;

/// <summary>
/// CPlug class 09054000
/// </summary>
public class CPlugFileTextScript : CPlugFileText, IClass
{
    public static new uint Id => 0x09054000;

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
