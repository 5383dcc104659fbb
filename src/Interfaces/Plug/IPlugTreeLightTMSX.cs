/*
 * Presents a CPlugTreeLight through the TMSX interfaces for its children, function tree,
 * generator, solid and visual. Each default member casts this to CPlugTreeLight before touching
 * the field. Reads cast the stored node to the TMSX interface type. Writes clear the field on
 * null, and otherwise require the concrete engine class.
 */
using GBX.NET.Engines.Function;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Function;

namespace GBX.NET.Interfaces.Plug;

public interface IPlugTreeLightTMSX
{
    IReadOnlyList<IPlugTreeTMSX>? Children
    {
        // A new ScopedNodeList over GetChildrenInterfaceReferences is built on every read, with
        // each CPlugTree child exposed as IPlugTreeTMSX.
        get => ((CPlugTreeLight)this).Children is null ? null : new ScopedNodeList<CPlugTree, IPlugTreeTMSX>(((CPlugTreeLight)this).GetChildrenInterfaceReferences, original: true, propertyName: nameof(Children));
        set => ((CPlugTreeLight)this).Children = value is null ? null : new NodeRefList<CPlugTree>(NodeInterfaceReferences.ToNodes<CPlugTree, IPlugTreeTMSX>(value, original: false));
    }

    IFuncTreeTMSX? FuncTree
    {
        get => (IFuncTreeTMSX?)((CPlugTreeLight)this).FuncTree;
        set => ((CPlugTreeLight)this).FuncTree = value is null
            ? null
            : value as CFuncTree ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugTreeGeneratorTMSX? Generator
    {
        get => (IPlugTreeGeneratorTMSX?)((CPlugTreeLight)this).Generator;
        // For example, a CPlugTreeGenerator instance is stored as given, while any other
        // IPlugTreeGeneratorTMSX implementation throws ArgumentException.
        set => ((CPlugTreeLight)this).Generator = value is null
            ? null
            : value as CPlugTreeGenerator ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugSolidTMSX? ModelSolid
    {
        get => (IPlugSolidTMSX?)((CPlugTreeLight)this).ModelSolid;
        set => ((CPlugTreeLight)this).ModelSolid = value is null
            ? null
            : value as CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugVisualTMSX? Visual
    {
        get => (IPlugVisualTMSX?)((CPlugTreeLight)this).Visual;
        set => ((CPlugTreeLight)this).Visual = value is null
            ? null
            : value as CPlugVisual ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
