/*
 * Generic form of the TreeDecorators mapping on CPlugDecoratorSolid, with element type T0 chosen
 * by the implementer; it reads and writes the same list as IPlugDecoratorSolid.
 */
namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// Generated interface for <see cref="GBX.NET.Engines.Plug.CPlugDecoratorSolid"/>.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugDecoratorSolidMembers1<T0>
    where T0 : class
{
    IReadOnlyList<T0>? TreeDecorators
    {
        get
        {
            if (((GBX.NET.Engines.Plug.CPlugDecoratorSolid)this).TreeDecorators is not null)
            {
                return new ScopedNodeList<GBX.NET.Engines.Plug.CPlugDecoratorTree, T0>(((GBX.NET.Engines.Plug.CPlugDecoratorSolid)this).GetTreeDecoratorsInterfaceReferences, true, "TreeDecorators");
            }
            else
            {
                return null;
            }
        }
        // Assigning null clears the list; any other value goes through ToNodes into a new
        // NodeRefList of CPlugDecoratorTree.
        set => ((GBX.NET.Engines.Plug.CPlugDecoratorSolid)this).TreeDecorators = value == null ? null : new NodeRefList<GBX.NET.Engines.Plug.CPlugDecoratorTree>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Plug.CPlugDecoratorTree, T0>(value, false));
    }
}
