/*
 * An abstract CPlugFile subclass that overrides GetId to return its own static Id. It leaves
 * cloning to the base and declares no chunks.
 */
namespace GBX.NET.Engines.Plug;

/// <summary>
/// CPlug class 09025000
/// </summary>
public abstract class CPlugFileImg : CPlugFile, IClass
{
    public static new uint Id => 0x09025000;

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
