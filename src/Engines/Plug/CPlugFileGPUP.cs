/*
 * An abstract CPlugFileGPU subclass that only supplies its own static Id through GetId. Cloning
 * falls through to the base.
 */
namespace GBX.NET.Engines.Plug;

/// <summary>
/// CPlug class 09076000
/// </summary>
public abstract class CPlugFileGPUP : CPlugFileGPU, IClass
{
    public static new uint Id => 0x09076000;

    internal override uint GetId()
    {
        return Id;
    }
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
    }
}
