/*
 * Generic form of the light accessor; its getter casts through object to T0, because no direct
 * conversion to a type parameter exists. Its setter accepts only a CPlugLight or null.
 */
using GBX.NET.Engines.Plug;
using System.ComponentModel;

namespace GBX.NET.Interfaces.Plug;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugTreeLightMembers1<T0> where T0 : class
{
    T0? PlugLight
    {
        get => (T0?)(object?)((CPlugTreeLight)this).PlugLight;
        set => ((CPlugTreeLight)this).PlugLight = value is null
            ? null
            : value as CPlugLight ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
