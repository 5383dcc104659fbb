/*
 * Maps the TMU-typed view of a tree node onto CPlugTreeVisualMip. Each accessor casts this to
 * CPlugTreeVisualMip, so objects of any other type fail with InvalidCastException.
 */
using GBX.NET.Engines.Function;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Function;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
///     Interface for <see cref="CPlugTreeVisualMip"/>
/// </summary>
public interface IPlugTreeVisualMipTMU
{
    IReadOnlyList<IPlugTreeTMU>? Children
    {
        // Returns null for a missing child list. Otherwise it returns a ScopedNodeList created on
        // each access that reads through GetChildrenInterfaceReferences.
        get => ((CPlugTreeVisualMip)this).Children is not null
            ? new ScopedNodeList<CPlugTree, IPlugTreeTMU>(((CPlugTreeVisualMip)this).GetChildrenInterfaceReferences, original: true, nameof(Children))
            : null;
        // Passing null sets the children to null. Passing a list converts the TMU items to
        // CPlugTree nodes and installs them as a new NodeRefList.
        set => ((CPlugTreeVisualMip)this).Children = value is not null
            ? new NodeRefList<CPlugTree>(NodeInterfaceReferences.ToNodes<CPlugTree, IPlugTreeTMU>(value, false))
            : null;
    }

    IFuncTreeTMU? FuncTree
    {
        get => ((CPlugTreeVisualMip)this).FuncTree;
        // Accepts only a CFuncTree object. Any other interface implementation triggers
        // ArgumentException without changing the node, and the setters after this one follow the
        // same pattern.
        set => ((CPlugTreeVisualMip)this).FuncTree = value is not null
            ? value as CFuncTree ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : null;
    }

    IPlugTreeGeneratorTMU? Generator
    {
        get => ((CPlugTreeVisualMip)this).Generator;
        set => ((CPlugTreeVisualMip)this).Generator = value is not null
            ? value as CPlugTreeGenerator ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : null;
    }

    IPlugSolidTMU? ModelSolid
    {
        get => ((CPlugTreeVisualMip)this).ModelSolid;
        set => ((CPlugTreeVisualMip)this).ModelSolid = value is not null
            ? value as CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : null;
    }

    IPlugVisualTMU? Visual
    {
        get => ((CPlugTreeVisualMip)this).Visual;
        set => ((CPlugTreeVisualMip)this).Visual = value is not null
            ? value as CPlugVisual ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : null;
    }
}
