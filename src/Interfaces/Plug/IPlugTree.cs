/*
 * Exposes a CPlugTree's child trees, function tree, generator, solid and visual as interfaces
 * rather than engine classes. The default members cast this to CPlugTree. Children are read
 * through a ScopedNodeList built on each get, and written by converting the given interface list
 * back to nodes. The single-node setters accept null to clear the field, or an instance of the
 * matching engine class, and throw ArgumentException for anything else.
 */
using GBX.NET.Engines.Function;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Function;

namespace GBX.NET.Interfaces.Plug;

public interface IPlugTree
{
    IReadOnlyList<IPlugTree>? Children
    {
        // Each child is typed as IPlugTree, so the same interface can be followed through nested
        // trees.
        get => ((CPlugTree)this).Children is null ? null : new ScopedNodeList<CPlugTree, IPlugTree>(((CPlugTree)this).GetChildrenInterfaceReferences, original: true, propertyName: nameof(Children));
        set => ((CPlugTree)this).Children = value is null ? null : new NodeRefList<CPlugTree>(NodeInterfaceReferences.ToNodes<CPlugTree, IPlugTree>(value, original: false));
    }

    IFuncTree? FuncTree
    {
        get => (IFuncTree?)((CPlugTree)this).FuncTree;
        set => ((CPlugTree)this).FuncTree = value is null
            ? null
            : value as CFuncTree ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugTreeGenerator? Generator
    {
        get => (IPlugTreeGenerator?)((CPlugTree)this).Generator;
        set => ((CPlugTree)this).Generator = value is null
            ? null
            : value as CPlugTreeGenerator ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugSolid? ModelSolid
    {
        get => (IPlugSolid?)((CPlugTree)this).ModelSolid;
        set => ((CPlugTree)this).ModelSolid = value is null
            ? null
            : value as CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugVisual? Visual
    {
        get => (IPlugVisual?)((CPlugTree)this).Visual;
        set => ((CPlugTree)this).Visual = value is null
            ? null
            : value as CPlugVisual ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
