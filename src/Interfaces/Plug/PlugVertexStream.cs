/*
 * Lets a CPlugVertexStream refer to another vertex stream as its model, exposed either as a type
 * parameter T0 or as IPlugVertexStream.
 */
using System;
using System.ComponentModel;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugVertexStreamMembers2<T0> where T0 : class
{
    T0? StreamModel
    {
        get => (T0?)(object?)((CPlugVertexStream)this).StreamModel;
        // The model must itself be a CPlugVertexStream; null clears it, and other types throw
        // ArgumentException.
        set => ((CPlugVertexStream)this).StreamModel = value is null ? null : value as CPlugVertexStream ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

public interface IPlugVertexStream
{
    IPlugVertexStream? StreamModel
    {
        get => (IPlugVertexStream?)((CPlugVertexStream)this).StreamModel;
        set => ((CPlugVertexStream)this).StreamModel = value is null ? null : value as CPlugVertexStream ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
