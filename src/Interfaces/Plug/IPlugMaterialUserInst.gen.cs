/*
 * Gives generic access to the texture atlas of a CPlugMaterialUserInst by casting the implementer
 * to that class.
 */
using GBX.NET.Engines.Function;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Graphic;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public interface IPlugMaterialUserInstMembers1<
   TPlugBitmapAtlas7
   > where TPlugBitmapAtlas7 : class
{
    public TPlugBitmapAtlas7 TextureAtlas
    {
        // Works only when this is a CPlugMaterialUserInst and the stored atlas, if any, is a
        // TPlugBitmapAtlas7; otherwise a cast throws InvalidCastException.
        get => (TPlugBitmapAtlas7)(object)((CPlugMaterialUserInst)this).TextureAtlas;
        set => ((CPlugMaterialUserInst)this).TextureAtlas = value is null ? null : (object)value as CPlugBitmapAtlas ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
