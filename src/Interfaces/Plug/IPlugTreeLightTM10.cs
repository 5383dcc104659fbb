/*
 * Presents a CPlugTreeLight through the TM10 interfaces for its children, function tree, solid and
 * visual, using default members that cast this to CPlugTreeLight. Setters take null to clear a
 * field, or an instance of the matching engine class, and throw ArgumentException for other
 * implementations. This set has no Generator member.
 */
using GBX.NET.Engines.Function;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Function;

namespace GBX.NET.Interfaces.Plug;

public interface IPlugTreeLightTM10
{
    IReadOnlyList<IPlugTreeTM10>? Children
    {
        // The list's element type is CPlugTree, not CPlugTreeLight, and each child is exposed as
        // IPlugTreeTM10. The wrapper is rebuilt on every read.
        get => ((CPlugTreeLight)this).Children is null ? null : new ScopedNodeList<CPlugTree, IPlugTreeTM10>(((CPlugTreeLight)this).GetChildrenInterfaceReferences, original: true, propertyName: nameof(Children));
        // Each element must convert back to a CPlugTree node through ToNodes, which is called with
        // original set to false.
        set => ((CPlugTreeLight)this).Children = value is null ? null : new NodeRefList<CPlugTree>(NodeInterfaceReferences.ToNodes<CPlugTree, IPlugTreeTM10>(value, original: false));
    }
    
    IFuncTreeTM10? FuncTree
    {
        get => (IFuncTreeTM10?)((CPlugTreeLight)this).FuncTree;
        set => ((CPlugTreeLight)this).FuncTree = value is null
            ? null
            : value as CFuncTree ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugSolidTM10? ModelSolid
    {
        get => (IPlugSolidTM10?)((CPlugTreeLight)this).ModelSolid;
        set => ((CPlugTreeLight)this).ModelSolid = value is null
            ? null
            : value as CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugVisualTM10? Visual
    {
        get => (IPlugVisualTM10?)((CPlugTreeLight)this).Visual;
        set => ((CPlugTreeLight)this).Visual = value is null
            ? null
            : value as CPlugVisual ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
