/*
 * Generic view of CPlugDecoratorTree with T0 for Material and T1 for TreeLight. Getters cast the
 * stored node to the type argument, and setters require CPlugMaterial and CPlugTreeLight.
 */
namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// Generated interface for <see cref="GBX.NET.Engines.Plug.CPlugDecoratorTree"/>.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugDecoratorTreeMembers2<T0, T1>
    where T0 : class
    where T1 : class
{
    T0? Material
    {
        get => (T0?)(object?)((GBX.NET.Engines.Plug.CPlugDecoratorTree)this).Material;
        set => ((GBX.NET.Engines.Plug.CPlugDecoratorTree)this).Material = value is null ? null : (value as GBX.NET.Engines.Plug.CPlugMaterial ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }

    T1? TreeLight
    {
        // A TreeLight that is not a T1 makes this read throw InvalidCastException; null passes
        // through.
        get => (T1?)(object?)((GBX.NET.Engines.Plug.CPlugDecoratorTree)this).TreeLight;
        set => ((GBX.NET.Engines.Plug.CPlugDecoratorTree)this).TreeLight = value is null ? null : (value as GBX.NET.Engines.Plug.CPlugTreeLight ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }
}
