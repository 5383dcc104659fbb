/*
 * Maps the TMNESWC-typed view of a tree node onto CPlugTreeVisualMip. Each accessor casts this to
 * CPlugTreeVisualMip, so the interface only works when the object really is that class and
 * otherwise throws InvalidCastException.
 */
using GBX.NET.Engines.Function;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Function;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
///     Interface for <see cref="CPlugTreeVisualMip"/>
/// </summary>
public interface IPlugTreeVisualMipTMNESWC
{
    IReadOnlyList<IPlugTreeTMNESWC>? Children
    {
        // Returns null when the node has no child list. Otherwise each call creates a new
        // ScopedNodeList that reads through GetChildrenInterfaceReferences.
        get => ((CPlugTreeVisualMip)this).Children is not null
            ? new ScopedNodeList<CPlugTree, IPlugTreeTMNESWC>(((CPlugTreeVisualMip)this).GetChildrenInterfaceReferences, original: true, nameof(Children))
            : null;
        // A null value clears the children. A non-null list is converted element by element to
        // CPlugTree and stored as a new NodeRefList.
        set => ((CPlugTreeVisualMip)this).Children = value is not null
            ? new NodeRefList<CPlugTree>(NodeInterfaceReferences.ToNodes<CPlugTree, IPlugTreeTMNESWC>(value, false))
            : null;
    }

    IFuncTreeTMNESWC? FuncTree
    {
        get => ((CPlugTreeVisualMip)this).FuncTree;
        // Rejects any IFuncTreeTMNESWC that is not a CFuncTree with ArgumentException, leaving the
        // current value in place. Generator, ModelSolid and Visual apply the same check with their
        // own concrete types.
        set => ((CPlugTreeVisualMip)this).FuncTree = value is not null
            ? value as CFuncTree ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : null;
    }

    IPlugTreeGeneratorTMNESWC? Generator
    {
        get => ((CPlugTreeVisualMip)this).Generator;
        set => ((CPlugTreeVisualMip)this).Generator = value is not null
            ? value as CPlugTreeGenerator ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : null;
    }

    IPlugSolidTMNESWC? ModelSolid
    {
        get => ((CPlugTreeVisualMip)this).ModelSolid;
        set => ((CPlugTreeVisualMip)this).ModelSolid = value is not null
            ? value as CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : null;
    }

    IPlugVisualTMNESWC? Visual
    {
        get => ((CPlugTreeVisualMip)this).Visual;
        set => ((CPlugTreeVisualMip)this).Visual = value is not null
            ? value as CPlugVisual ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : null;
    }
}
