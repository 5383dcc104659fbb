/*
 * Exposes the bitmap and solid references of a CPlugDecalModel through IPlugBitmap and IPlugSolid.
 * Each getter returns the stored node as is, and each setter unwraps the interface back to the
 * concrete class, so only GBX.NET nodes can be stored. The cast of this means the implementer must
 * itself be a CPlugDecalModel, or an InvalidCastException is raised.
 */
namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// Generated interface for <see cref="GBX.NET.Engines.Plug.CPlugDecalModel"/>.
/// </summary>
public interface IPlugDecalModel
{
    IPlugBitmap? DiffuseA
    {
        get => ((GBX.NET.Engines.Plug.CPlugDecalModel)this).DiffuseA;
        // Null clears DiffuseA; an IPlugBitmap that is not a CPlugBitmap throws ArgumentException
        // before anything is assigned.
        set => ((GBX.NET.Engines.Plug.CPlugDecalModel)this).DiffuseA = value is null ? null : (value as GBX.NET.Engines.Plug.CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }

    IPlugBitmap? Icon
    {
        get => ((GBX.NET.Engines.Plug.CPlugDecalModel)this).Icon;
        set => ((GBX.NET.Engines.Plug.CPlugDecalModel)this).Icon = value is null ? null : (value as GBX.NET.Engines.Plug.CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }

    IPlugBitmap? Normal
    {
        get => ((GBX.NET.Engines.Plug.CPlugDecalModel)this).Normal;
        set => ((GBX.NET.Engines.Plug.CPlugDecalModel)this).Normal = value is null ? null : (value as GBX.NET.Engines.Plug.CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }

    IPlugSolid? Solid
    {
        get => ((GBX.NET.Engines.Plug.CPlugDecalModel)this).Solid;
        // Solid takes a CPlugSolid, unlike the other members here, which all take CPlugBitmap.
        set => ((GBX.NET.Engines.Plug.CPlugDecalModel)this).Solid = value is null ? null : (value as GBX.NET.Engines.Plug.CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }

    IPlugBitmap? Specular
    {
        get => ((GBX.NET.Engines.Plug.CPlugDecalModel)this).Specular;
        set => ((GBX.NET.Engines.Plug.CPlugDecalModel)this).Specular = value is null ? null : (value as GBX.NET.Engines.Plug.CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }

    IPlugBitmap? Sprite3dBitmap
    {
        get => ((GBX.NET.Engines.Plug.CPlugDecalModel)this).Sprite3dBitmap;
        set => ((GBX.NET.Engines.Plug.CPlugDecalModel)this).Sprite3dBitmap = value is null ? null : (value as GBX.NET.Engines.Plug.CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }
}
