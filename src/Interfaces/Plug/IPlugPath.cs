/*
 * Gives CPlugPath nodes an interface view of their poly-line list by casting the implementing
 * instance to CPlugPath and forwarding to its PolyLines property. The getter returns null when the
 * node has no list, and otherwise a new ScopedNodeList over GetPolyLinesInterfaceReferences. The
 * setter turns the supplied items into nodes with ToNodes and stores them in a fresh NodeRefList.
 */
#pragma warning disable IDE1006
#pragma warning disable IDE0300 // Simplify collection initialization
#pragma warning disable IDE1006 // Naming Styles
#pragma warning disable IDE0305 // Simplify collection initialization
using System.ComponentModel;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// An interface for the <see cref="CPlugPath"/> class.
/// </summary>
public interface IPlugPath
{
    public IReadOnlyList<IPlugPolyLine3> PolyLines
    {
        get => ((CPlugPath)(object)this).PolyLines is null ? null! : new ScopedNodeList<CPlugPolyLine3, IPlugPolyLine3>(((CPlugPath)(object)this).GetPolyLinesInterfaceReferences, true, nameof(PolyLines));
        set => ((CPlugPath)(object)this).PolyLines = value is null ? null! : new NodeRefList<CPlugPolyLine3>(NodeInterfaceReferences.ToNodes<CPlugPolyLine3, IPlugPolyLine3>(value, false));
    }
}

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugPathMembers1<T> where T : class
{
    /// <summary>
    /// This is the same forwarding as IPlugPath.PolyLines, with T in place of IPlugPolyLine3 as the
    /// element view type.
    /// </summary>
    public IReadOnlyList<T> PolyLines
    {
        get => ((CPlugPath)(object)this).PolyLines is null ? null! : new ScopedNodeList<CPlugPolyLine3, T>(((CPlugPath)(object)this).GetPolyLinesInterfaceReferences, true, nameof(PolyLines));
        set => ((CPlugPath)(object)this).PolyLines = value is null ? null! : new NodeRefList<CPlugPolyLine3>(NodeInterfaceReferences.ToNodes<CPlugPolyLine3, T>(value, false));
    }
}
