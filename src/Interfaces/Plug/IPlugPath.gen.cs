/*
 * Exposes the poly-lines of a CPlugPath as a read-only list of IPlugPolyLine3 or of a chosen
 * generic type. Reads go through a ScopedNodeList, and writes replace the node's list.
 */
using GBX.NET.Engines.Function;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Graphic;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public interface IPlugPathMembers1<
   TPlugPolyLine36
   > where TPlugPolyLine36 : class
{
    public IReadOnlyList<TPlugPolyLine36>? PolyLines
    {
        // The list elements are CPlugPolyLine3 nodes viewed as TPlugPolyLine36. A null field reads
        // as null, not as an empty list.
        get => ((CPlugPath)this).PolyLines is null ? null : new ScopedNodeList<CPlugPolyLine3, TPlugPolyLine36>(((CPlugPath)this).GetPolyLinesInterfaceReferences, original: true, propertyName: nameof(PolyLines));
        set => ((CPlugPath)this).PolyLines = value is null ? null : new NodeRefList<CPlugPolyLine3>(NodeInterfaceReferences.ToNodes<CPlugPolyLine3, TPlugPolyLine36>(value, original: false));
    }
}

public interface IPlugPath
{
    public IReadOnlyList<IPlugPolyLine3>? PolyLines
    {
        get => ((CPlugPath)this).PolyLines is null ? null : new ScopedNodeList<CPlugPolyLine3, IPlugPolyLine3>(((CPlugPath)this).GetPolyLinesInterfaceReferences, original: true, propertyName: nameof(PolyLines));
        // An empty list is not null, so it stores a new NodeRefList rather than clearing the
        // field.
        set => ((CPlugPath)this).PolyLines = value is null ? null : new NodeRefList<CPlugPolyLine3>(NodeInterfaceReferences.ToNodes<CPlugPolyLine3, IPlugPolyLine3>(value, original: false));
    }
}
