/*
 * A concrete CPlugFile subclass that reports its own static Id through GetId. It defines no chunks
 * and leaves cloning to the base.
 */
namespace GBX.NET.Engines.Plug;

/// <summary>
/// CPlug class 09030000
/// </summary>
public class CPlugFileSnd : CPlugFile, IClass
{
    public static new uint Id => 0x09030000;

    internal override uint GetId()
    {
        return Id;
    }
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
    }

    #region Chunks

    // Unknown

    #endregion
}
