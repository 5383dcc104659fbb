/*
 * Defines a bare CMwNod subclass reporting ID 0x0A063000. It holds no data of its own, so its deep
 * clone runs only the base copy.
 */
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Serialization;

namespace GBX.NET.Engines.Scene;

/// <summary>
/// CSceneTrafficPath node (0x0A063000)
/// </summary>
public class CSceneTrafficPath : CMwNod, IClass
{
    public static uint Id => 0x0A063000;

    internal override uint GetId() => Id;

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
    }

    public CSceneTrafficPath()
    {
    }
}
