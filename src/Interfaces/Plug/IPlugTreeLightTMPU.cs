/*
 * Presents a CPlugTreeLight through the TMPU interfaces for its children, function tree, solid and
 * visual, with no Generator member. Default members cast this to CPlugTreeLight, and read nodes
 * through casts to the TMPU interface types. Writes accept null to clear a field, or an instance
 * of the matching engine class, and throw ArgumentException otherwise.
 */
using GBX.NET.Engines.Function;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Function;

namespace GBX.NET.Interfaces.Plug;

public interface IPlugTreeLightTMPU
{
    IReadOnlyList<IPlugTreeTMPU>? Children
    {
        get => ((CPlugTreeLight)this).Children is null ? null : new ScopedNodeList<CPlugTree, IPlugTreeTMPU>(((CPlugTreeLight)this).GetChildrenInterfaceReferences, original: true, propertyName: nameof(Children));
        // The given IPlugTreeTMPU list is converted to CPlugTree nodes and wrapped in a new
        // NodeRefList. Null clears the children.
        set => ((CPlugTreeLight)this).Children = value is null ? null : new NodeRefList<CPlugTree>(NodeInterfaceReferences.ToNodes<CPlugTree, IPlugTreeTMPU>(value, original: false));
    }
    
    IFuncTreeTMPU? FuncTree
    {
        get => (IFuncTreeTMPU?)((CPlugTreeLight)this).FuncTree;
        set => ((CPlugTreeLight)this).FuncTree = value is null
            ? null
            : value as CFuncTree ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugSolidTMPU? ModelSolid
    {
        get => (IPlugSolidTMPU?)((CPlugTreeLight)this).ModelSolid;
        set => ((CPlugTreeLight)this).ModelSolid = value is null
            ? null
            : value as CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugVisualTMPU? Visual
    {
        get => (IPlugVisualTMPU?)((CPlugTreeLight)this).Visual;
        set => ((CPlugTreeLight)this).Visual = value is null
            ? null
            : value as CPlugVisual ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
