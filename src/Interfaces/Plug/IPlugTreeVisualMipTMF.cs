/*
 * Maps the TMF-typed view of a tree node onto CPlugTreeVisualMip. Each accessor casts this to
 * CPlugTreeVisualMip, so implementing the interface on another type makes every call throw
 * InvalidCastException.
 */
using GBX.NET.Engines.Function;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Function;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
///     Interface for <see cref="CPlugTreeVisualMip"/>
/// </summary>
public interface IPlugTreeVisualMipTMF
{
    IReadOnlyList<IPlugTreeTMF>? Children
    {
        // A null child list is passed through as null. A non-null one is wrapped in a
        // ScopedNodeList built from GetChildrenInterfaceReferences, and a fresh wrapper is made on
        // every read.
        get => ((CPlugTreeVisualMip)this).Children is not null
            ? new ScopedNodeList<CPlugTree, IPlugTreeTMF>(((CPlugTreeVisualMip)this).GetChildrenInterfaceReferences, original: true, nameof(Children))
            : null;
        // Null clears the children. Otherwise the given TMF children are turned into CPlugTree
        // nodes and placed in a new NodeRefList, replacing the existing one.
        set => ((CPlugTreeVisualMip)this).Children = value is not null
            ? new NodeRefList<CPlugTree>(NodeInterfaceReferences.ToNodes<CPlugTree, IPlugTreeTMF>(value, false))
            : null;
    }

    IFuncTreeTMF? FuncTree
    {
        get => ((CPlugTreeVisualMip)this).FuncTree;
        // The setter demands a real CFuncTree. A foreign implementation raises ArgumentException
        // and the stored value is untouched, and the remaining setters behave alike.
        set => ((CPlugTreeVisualMip)this).FuncTree = value is not null
            ? value as CFuncTree ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : null;
    }

    IPlugTreeGeneratorTMF? Generator
    {
        get => ((CPlugTreeVisualMip)this).Generator;
        set => ((CPlugTreeVisualMip)this).Generator = value is not null
            ? value as CPlugTreeGenerator ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : null;
    }

    IPlugSolidTMF? ModelSolid
    {
        get => ((CPlugTreeVisualMip)this).ModelSolid;
        set => ((CPlugTreeVisualMip)this).ModelSolid = value is not null
            ? value as CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : null;
    }

    IPlugVisualTMF? Visual
    {
        get => ((CPlugTreeVisualMip)this).Visual;
        set => ((CPlugTreeVisualMip)this).Visual = value is not null
            ? value as CPlugVisual ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : null;
    }
}
