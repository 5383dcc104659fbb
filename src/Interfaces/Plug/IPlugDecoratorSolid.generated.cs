/*
 * Exposes the TreeDecorators of CPlugDecoratorSolid as a read-only IPlugDecoratorTree list. The
 * getter wraps GetTreeDecoratorsInterfaceReferences on each read, and the setter rebuilds a
 * NodeRefList of CPlugDecoratorTree.
 */
namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// Generated interface for <see cref="GBX.NET.Engines.Plug.CPlugDecoratorSolid"/>.
/// </summary>
public interface IPlugDecoratorSolid
{
    IReadOnlyList<IPlugDecoratorTree>? TreeDecorators
    {
        get
        {
            // Without a stored list the property reads as null, so callers must check for it
            // before enumerating.
            if (((GBX.NET.Engines.Plug.CPlugDecoratorSolid)this).TreeDecorators is not null)
            {
                return new ScopedNodeList<GBX.NET.Engines.Plug.CPlugDecoratorTree, IPlugDecoratorTree>(((GBX.NET.Engines.Plug.CPlugDecoratorSolid)this).GetTreeDecoratorsInterfaceReferences, true, "TreeDecorators");
            }
            else
            {
                return null;
            }
        }
        set => ((GBX.NET.Engines.Plug.CPlugDecoratorSolid)this).TreeDecorators = value == null ? null : new NodeRefList<GBX.NET.Engines.Plug.CPlugDecoratorTree>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Plug.CPlugDecoratorTree, IPlugDecoratorTree>(value, false));
    }
}
