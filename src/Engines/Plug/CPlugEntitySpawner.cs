/*
 * Registers a CMwNod-derived class by its static Id, which GetId returns. It leaves cloning
 * entirely to the base and adds no chunk handling.
 */
namespace GBX.NET.Engines.Plug;

/// <summary>
/// CPlug class 09123000
/// </summary>
public class CPlugEntitySpawner : CMwNod, IClass
{
    public static uint Id => 0x09123000;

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
