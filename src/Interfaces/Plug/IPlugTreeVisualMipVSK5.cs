/*
 * Maps the VSK5-typed view of a tree node onto CPlugTreeVisualMip. Each accessor casts this to
 * CPlugTreeVisualMip, so only that class can use these members without an InvalidCastException.
 */
using GBX.NET.Engines.Function;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Function;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
///     Interface for <see cref="CPlugTreeVisualMip"/>
/// </summary>
public interface IPlugTreeVisualMipVSK5
{
    IReadOnlyList<IPlugTreeVSK5>? Children
    {
        // Yields null when Children is null. Otherwise it yields a new ScopedNodeList, built per
        // read from GetChildrenInterfaceReferences, rather than the underlying list.
        get => ((CPlugTreeVisualMip)this).Children is not null
            ? new ScopedNodeList<CPlugTree, IPlugTreeVSK5>(((CPlugTreeVisualMip)this).GetChildrenInterfaceReferences, original: true, nameof(Children))
            : null;
        // A null assignment clears the children. A list assignment converts each VSK5 child to
        // CPlugTree and stores the result in a replacement NodeRefList.
        set => ((CPlugTreeVisualMip)this).Children = value is not null
            ? new NodeRefList<CPlugTree>(NodeInterfaceReferences.ToNodes<CPlugTree, IPlugTreeVSK5>(value, false))
            : null;
    }

    IFuncTreeVSK5? FuncTree
    {
        get => ((CPlugTreeVisualMip)this).FuncTree;
        // Requires a concrete CFuncTree. A different implementation throws ArgumentException
        // before assignment, so the existing value survives, and the following setters repeat this
        // rule for their types.
        set => ((CPlugTreeVisualMip)this).FuncTree = value is not null
            ? value as CFuncTree ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : null;
    }

    IPlugTreeGeneratorVSK5? Generator
    {
        get => ((CPlugTreeVisualMip)this).Generator;
        set => ((CPlugTreeVisualMip)this).Generator = value is not null
            ? value as CPlugTreeGenerator ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : null;
    }

    IPlugSolidVSK5? ModelSolid
    {
        get => ((CPlugTreeVisualMip)this).ModelSolid;
        set => ((CPlugTreeVisualMip)this).ModelSolid = value is not null
            ? value as CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : null;
    }

    IPlugVisualVSK5? Visual
    {
        get => ((CPlugTreeVisualMip)this).Visual;
        set => ((CPlugTreeVisualMip)this).Visual = value is not null
            ? value as CPlugVisual ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : null;
    }
}
