/*
 * Presents a CPlugTreeLight through the TMU interfaces for its children, function tree, generator,
 * solid and visual. Every member casts this to CPlugTreeLight. Getters cast the stored node to the
 * TMU interface type, and fail with InvalidCastException if the node doesn't implement it. Setters
 * clear the field on null, or accept only the matching engine class.
 */
using GBX.NET.Engines.Function;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Function;

namespace GBX.NET.Interfaces.Plug;

public interface IPlugTreeLightTMU
{
    IReadOnlyList<IPlugTreeTMU>? Children
    {
        // Children stay CPlugTree nodes underneath; only the view is typed as IPlugTreeTMU.
        get => ((CPlugTreeLight)this).Children is null ? null : new ScopedNodeList<CPlugTree, IPlugTreeTMU>(((CPlugTreeLight)this).GetChildrenInterfaceReferences, original: true, propertyName: nameof(Children));
        set => ((CPlugTreeLight)this).Children = value is null ? null : new NodeRefList<CPlugTree>(NodeInterfaceReferences.ToNodes<CPlugTree, IPlugTreeTMU>(value, original: false));
    }

    IFuncTreeTMU? FuncTree
    {
        get => (IFuncTreeTMU?)((CPlugTreeLight)this).FuncTree;
        set => ((CPlugTreeLight)this).FuncTree = value is null
            ? null
            : value as CFuncTree ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugTreeGeneratorTMU? Generator
    {
        get => (IPlugTreeGeneratorTMU?)((CPlugTreeLight)this).Generator;
        set => ((CPlugTreeLight)this).Generator = value is null
            ? null
            : value as CPlugTreeGenerator ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugSolidTMU? ModelSolid
    {
        get => (IPlugSolidTMU?)((CPlugTreeLight)this).ModelSolid;
        set => ((CPlugTreeLight)this).ModelSolid = value is null
            ? null
            : value as CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugVisualTMU? Visual
    {
        get => (IPlugVisualTMU?)((CPlugTreeLight)this).Visual;
        // Passing an IPlugVisualTMU that is not a CPlugVisual instance throws, leaving the current
        // visual unchanged.
        set => ((CPlugTreeLight)this).Visual = value is null
            ? null
            : value as CPlugVisual ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
