/*
 * Generic view of CPlugDecalModel in which T0 stands for the bitmap members and T1 for the solid.
 * Getters cast the stored node through object to the type argument, and setters accept a
 * type-argument value only if it is the engine class. T0 and T1 are constrained only to reference
 * types, so nothing at compile time ties them to the stored node types.
 */
namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// Generated interface for <see cref="GBX.NET.Engines.Plug.CPlugDecalModel"/>.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugDecalModelMembers1<T0, T1>
    where T0 : class
    where T1 : class
{
    T0? DiffuseA
    {
        // The cast through object is an explicit reference conversion: a null DiffuseA gives null,
        // but a stored CPlugBitmap that is not a T0 throws InvalidCastException.
        get => (T0?)(object?)((GBX.NET.Engines.Plug.CPlugDecalModel)this).DiffuseA;
        set => ((GBX.NET.Engines.Plug.CPlugDecalModel)this).DiffuseA = value is null ? null : (value as GBX.NET.Engines.Plug.CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }

    T0? Icon
    {
        get => (T0?)(object?)((GBX.NET.Engines.Plug.CPlugDecalModel)this).Icon;
        set => ((GBX.NET.Engines.Plug.CPlugDecalModel)this).Icon = value is null ? null : (value as GBX.NET.Engines.Plug.CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }

    T0? Normal
    {
        get => (T0?)(object?)((GBX.NET.Engines.Plug.CPlugDecalModel)this).Normal;
        set => ((GBX.NET.Engines.Plug.CPlugDecalModel)this).Normal = value is null ? null : (value as GBX.NET.Engines.Plug.CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }

    T1? Solid
    {
        get => (T1?)(object?)((GBX.NET.Engines.Plug.CPlugDecalModel)this).Solid;
        // If the T1 passed in is not a CPlugSolid, ArgumentException is thrown and Solid stays as
        // it was.
        set => ((GBX.NET.Engines.Plug.CPlugDecalModel)this).Solid = value is null ? null : (value as GBX.NET.Engines.Plug.CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }

    T0? Specular
    {
        get => (T0?)(object?)((GBX.NET.Engines.Plug.CPlugDecalModel)this).Specular;
        set => ((GBX.NET.Engines.Plug.CPlugDecalModel)this).Specular = value is null ? null : (value as GBX.NET.Engines.Plug.CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }

    T0? Sprite3dBitmap
    {
        get => (T0?)(object?)((GBX.NET.Engines.Plug.CPlugDecalModel)this).Sprite3dBitmap;
        set => ((GBX.NET.Engines.Plug.CPlugDecalModel)this).Sprite3dBitmap = value is null ? null : (value as GBX.NET.Engines.Plug.CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }
}
