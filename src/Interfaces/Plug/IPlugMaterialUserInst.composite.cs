/*
 * Hidden generic accessor for the texture atlas of a CPlugMaterialUserInst; the setter accepts
 * null or a CPlugBitmapAtlas and throws ArgumentException for anything else.
 */
using System;
using GBX.NET.Engines.Plug;
using System.ComponentModel;

namespace GBX.NET.Interfaces.Plug;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugMaterialUserInstMembers1<T0> where T0 : class
{
    public T0 TextureAtlas
    {
        get { return (T0)(object)((CPlugMaterialUserInst)this).TextureAtlas; }
        set { ((CPlugMaterialUserInst)this).TextureAtlas = value is null ? null : value is CPlugBitmapAtlas c ? c : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    }
}
