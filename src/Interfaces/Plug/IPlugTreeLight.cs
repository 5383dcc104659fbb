/*
 * Exposes a CPlugTreeLight's light as IPlugLight; the setter accepts null or a CPlugLight and
 * throws ArgumentException for anything else.
 */
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

public interface IPlugTreeLight
{
    IPlugLight? PlugLight
    {
        get => (IPlugLight?)((CPlugTreeLight)this).PlugLight;
        set => ((CPlugTreeLight)this).PlugLight = value is null
            ? null
            : value as CPlugLight ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
