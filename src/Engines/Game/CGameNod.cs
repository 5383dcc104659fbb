/*
 * Adds a name string to the base node. DeepCloneFields copies that name through the clone context
 * after the base fields.
 */
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameNod</c> (0x03008000).
/// </summary>
public partial class CGameNod : CMwNod, IClass,
    IGameNod
{
    private string? name;

    public static uint Id => 0x03008000;

    internal override uint GetId() => Id;

    public string? Name { get => name; set => name = value; }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        ((CGameNod)clone).name = context.Clone(name);
    }
}
