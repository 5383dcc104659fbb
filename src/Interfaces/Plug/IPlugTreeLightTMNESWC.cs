/*
 * Presents a CPlugTreeLight through the TMNESWC interfaces for its children, function tree,
 * generator, solid and visual. Every member first casts this to CPlugTreeLight, so the interface
 * works only on that class. Getters cast stored nodes to the TMNESWC interface types, and throw
 * InvalidCastException if a node doesn't implement them. Setters map null to a cleared field, and
 * otherwise demand the engine class itself.
 */
using GBX.NET.Engines.Function;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Function;

namespace GBX.NET.Interfaces.Plug;

public interface IPlugTreeLightTMNESWC
{
    IReadOnlyList<IPlugTreeTMNESWC>? Children
    {
        // Children are held as CPlugTree nodes and viewed as IPlugTreeTMNESWC. A null underlying
        // list reads as null.
        get => ((CPlugTreeLight)this).Children is null ? null : new ScopedNodeList<CPlugTree, IPlugTreeTMNESWC>(((CPlugTreeLight)this).GetChildrenInterfaceReferences, original: true, propertyName: nameof(Children));
        set => ((CPlugTreeLight)this).Children = value is null ? null : new NodeRefList<CPlugTree>(NodeInterfaceReferences.ToNodes<CPlugTree, IPlugTreeTMNESWC>(value, original: false));
    }

    IFuncTreeTMNESWC? FuncTree
    {
        get => (IFuncTreeTMNESWC?)((CPlugTreeLight)this).FuncTree;
        set => ((CPlugTreeLight)this).FuncTree = value is null
            ? null
            : value as CFuncTree ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugTreeGeneratorTMNESWC? Generator
    {
        // Unlike the TM10 and TMPU sets, this one exposes the generator.
        get => (IPlugTreeGeneratorTMNESWC?)((CPlugTreeLight)this).Generator;
        set => ((CPlugTreeLight)this).Generator = value is null
            ? null
            : value as CPlugTreeGenerator ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugSolidTMNESWC? ModelSolid
    {
        get => (IPlugSolidTMNESWC?)((CPlugTreeLight)this).ModelSolid;
        set => ((CPlugTreeLight)this).ModelSolid = value is null
            ? null
            : value as CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugVisualTMNESWC? Visual
    {
        get => (IPlugVisualTMNESWC?)((CPlugTreeLight)this).Visual;
        set => ((CPlugTreeLight)this).Visual = value is null
            ? null
            : value as CPlugVisual ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
