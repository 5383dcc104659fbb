/*
 * Maps TrafficPath of CGameCtnBlockInfoMobil to IPlugPathMP4. A non-null value that is not a
 * CPlugPath is refused with ArgumentException, and a stored path that does not implement
 * IPlugPathMP4 fails on read.
 */
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Interfaces.Game;

public interface IGameCtnBlockInfoMobilMP4
{
    public IPlugPathMP4? TrafficPath { get => (IPlugPathMP4?)(object?)((CGameCtnBlockInfoMobil)(object)this).TrafficPath; set => ((CGameCtnBlockInfoMobil)(object)this).TrafficPath = value is null ? null : (object)value as CPlugPath ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
