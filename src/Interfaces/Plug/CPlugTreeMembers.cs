/*
 * Exposes a CPlugTree's children, function tree, solid, visual, ref buffer and generator through
 * caller-chosen type parameters, split across three generic interfaces. Each member casts this to
 * CPlugTree, so implementing one of these interfaces on any other type makes every access throw
 * InvalidCastException. Getters return the stored node cast to the type parameter. Setters clear
 * the field on null, and otherwise require the concrete engine class.
 */
using GBX.NET.Engines.Function;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Plug;
using System.ComponentModel;

namespace GBX.NET.Interfaces.Plug;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugTreeMembers3<T0, T1, T2, T3> where T0 : class
                                                   where T1 : class
                                                   where T2 : class
                                                   where T3 : class
{
    IReadOnlyList<T0>? Children
    {
        // A new ScopedNodeList is built on every read, over GetChildrenInterfaceReferences. When
        // the underlying child list is null, the result is null rather than an empty wrapper.
        get => ((CPlugTree)this).Children is null ? null : new ScopedNodeList<CPlugTree, T0>(((CPlugTree)this).GetChildrenInterfaceReferences, original: true, propertyName: nameof(Children));
        // ToNodes converts the incoming list with original set to false, and the result is wrapped
        // in a new NodeRefList. Assigning null clears the child list.
        set => ((CPlugTree)this).Children = value is null ? null : new NodeRefList<CPlugTree>(NodeInterfaceReferences.ToNodes<CPlugTree, T0>(value, original: false));
    }
    
    T1? FuncTree
    {
        // The cast goes through object because C# has no direct conversion from CFuncTree to a
        // type parameter constrained only to class. If the stored node isn't assignable to T1,
        // this throws InvalidCastException.
        get => (T1?)(object?)((CPlugTree)this).FuncTree;
        set => ((CPlugTree)this).FuncTree = value is null
            ? null
            : value as CFuncTree ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    T2? ModelSolid
    {
        get => (T2?)(object?)((CPlugTree)this).ModelSolid;
        set => ((CPlugTree)this).ModelSolid = value is null
            ? null
            : value as CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    T3? Visual
    {
        get => (T3?)(object?)((CPlugTree)this).Visual;
        set => ((CPlugTree)this).Visual = value is null
            ? null
            : value as CPlugVisual ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugTreeMembers4<T0> where T0 : class
{
    T0? RefBuffer
    {
        get => (T0?)(object?)((CPlugTree)this).RefBuffer;
        set => ((CPlugTree)this).RefBuffer = value is null
            ? null
            : value as CMwRefBuffer ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugTreeMembers5<T0> where T0 : class
{
    T0? Generator
    {
        get => (T0?)(object?)((CPlugTree)this).Generator;
        set => ((CPlugTree)this).Generator = value is null
            ? null
            : value as CPlugTreeGenerator ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
