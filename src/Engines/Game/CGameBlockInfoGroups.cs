/*
 * Registers a node class under 0x03346000 that has no fields or chunks of its own, so its cloning
 * and chunk creation fall through to CMwNod.
 */
using GBX.NET.Attributes;
using GBX.NET.Engines.MwFoundations;

namespace GBX.NET.Engines.Game;

[Class(0x03346000)]
public class CGameBlockInfoGroups : CMwNod, IClass
{
    #region Properties

    [Hexadecimal]
    public static uint Id => 0x03346000;
    
    #endregion

    #region Methods
    
    internal override uint GetId() => Id;
    
    internal override void DeepCloneFields(CMwNod clone, Serialization.DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
    }
    
    #endregion

    #region Constructors

    public CGameBlockInfoGroups()
    {

    }
    #endregion
}
