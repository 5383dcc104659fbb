/*
 * Maps Slope of CGameCtnBlockInfoRoad to IGameCtnBlockInfoSlope. On write it accepts only null or
 * a CGameCtnBlockInfoSlope.
 */
using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

public interface IGameCtnBlockInfoRoad
{
    public IGameCtnBlockInfoSlope? Slope { get => (IGameCtnBlockInfoSlope?)(object?)((CGameCtnBlockInfoRoad)(object)this).Slope; set => ((CGameCtnBlockInfoRoad)(object)this).Slope = value is null ? null : (object)value as CGameCtnBlockInfoSlope ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
