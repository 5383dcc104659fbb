/*
 * Maps the MP3-typed view of a tree node onto CPlugTreeVisualMip. Each accessor casts this to
 * CPlugTreeVisualMip, so an implementer of another type gets an InvalidCastException.
 */
using GBX.NET.Engines.Function;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Function;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
///     Interface for <see cref="CPlugTreeVisualMip"/>
/// </summary>
public interface IPlugTreeVisualMipMP3
{
    IReadOnlyList<IPlugTreeMP3>? Children
    {
        // When the node's Children is null, this returns null. Otherwise each read builds a new
        // ScopedNodeList over the GetChildrenInterfaceReferences delegate instead of returning the
        // stored list.
        get => ((CPlugTreeVisualMip)this).Children is not null
            ? new ScopedNodeList<CPlugTree, IPlugTreeMP3>(((CPlugTreeVisualMip)this).GetChildrenInterfaceReferences, original: true, nameof(Children))
            : null;
        // Assigning null clears the children. Any other list is converted to CPlugTree nodes and
        // stored as a new NodeRefList that replaces the old one.
        set => ((CPlugTreeVisualMip)this).Children = value is not null
            ? new NodeRefList<CPlugTree>(NodeInterfaceReferences.ToNodes<CPlugTree, IPlugTreeMP3>(value, false))
            : null;
    }

    IFuncTreeMP3? FuncTree
    {
        get => ((CPlugTreeVisualMip)this).FuncTree;
        // Only an actual CFuncTree is accepted. Any other implementation of the interface throws
        // ArgumentException before assignment, so the current value stays, and the setters below
        // follow the same rule.
        set => ((CPlugTreeVisualMip)this).FuncTree = value is not null
            ? value as CFuncTree ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : null;
    }

    IPlugTreeGeneratorMP3? Generator
    {
        get => ((CPlugTreeVisualMip)this).Generator;
        set => ((CPlugTreeVisualMip)this).Generator = value is not null
            ? value as CPlugTreeGenerator ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : null;
    }

    IPlugSolidMP3? ModelSolid
    {
        get => ((CPlugTreeVisualMip)this).ModelSolid;
        set => ((CPlugTreeVisualMip)this).ModelSolid = value is not null
            ? value as CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : null;
    }

    IPlugVisualMP3? Visual
    {
        get => ((CPlugTreeVisualMip)this).Visual;
        set => ((CPlugTreeVisualMip)this).Visual = value is not null
            ? value as CPlugVisual ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : null;
    }
}
