/*
 * Default interface members let a CPlugVisual hand out and accept its vertex streams as
 * IPlugVertexStreamTMSX elements.
 */
using System;
using System.Collections.Generic;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

public interface IPlugVisualTMSX
{
    IReadOnlyList<IPlugVertexStreamTMSX> VertexStreams
    {
        get => new ScopedNodeList<CPlugVertexStream, IPlugVertexStreamTMSX>(((CPlugVisual)this).GetVertexStreamsInterfaceReferences, true, nameof(VertexStreams));
        // Null is rejected with ArgumentNullException, so this setter can never set VertexStreams
        // to null.
        set => ((CPlugVisual)this).VertexStreams = value is null
            ? throw new ArgumentNullException(nameof(value))
            : new NodeRefList<CPlugVertexStream>(NodeInterfaceReferences.ToNodes<CPlugVertexStream, IPlugVertexStreamTMSX>(value, false));
    }
}
