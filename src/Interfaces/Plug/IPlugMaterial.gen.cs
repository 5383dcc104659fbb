/*
 * Gives generic access to the custom material of a CPlugMaterial, which is kept in its
 * MaterialCustom field.
 */
using GBX.NET.Engines.Function;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Graphic;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public interface IPlugMaterialMembers4<
   TPlugMaterialCustom4
   > where TPlugMaterialCustom4 : class
{
    public TPlugMaterialCustom4 CustomMaterial
    {
        get => (TPlugMaterialCustom4)(object)((CPlugMaterial)this).MaterialCustom;
        // Null clears the field, and a value that is not a CPlugMaterialCustom throws
        // ArgumentException.
        set => ((CPlugMaterial)this).MaterialCustom = value is null ? null : (object)value as CPlugMaterialCustom ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
