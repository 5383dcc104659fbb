/*
 * Maps the Material and TreeLight of CPlugDecoratorTree onto interface types. Setters accept null
 * or the matching engine class and throw ArgumentException for any other implementation.
 */
namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// Generated interface for <see cref="GBX.NET.Engines.Plug.CPlugDecoratorTree"/>.
/// </summary>
public interface IPlugDecoratorTree
{
    IPlugMaterial? Material
    {
        // The getter needs no cast, since the stored CPlugMaterial converts implicitly to
        // IPlugMaterial.
        get => ((GBX.NET.Engines.Plug.CPlugDecoratorTree)this).Material;
        set => ((GBX.NET.Engines.Plug.CPlugDecoratorTree)this).Material = value is null ? null : (value as GBX.NET.Engines.Plug.CPlugMaterial ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }

    IPlugTreeLight? TreeLight
    {
        get => ((GBX.NET.Engines.Plug.CPlugDecoratorTree)this).TreeLight;
        set => ((GBX.NET.Engines.Plug.CPlugDecoratorTree)this).TreeLight = value is null ? null : (value as GBX.NET.Engines.Plug.CPlugTreeLight ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }
}
