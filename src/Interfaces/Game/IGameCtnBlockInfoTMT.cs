/*
 * Maps PrecalcPartParams of CGameCtnBlockInfo to IGameCtnPrecalcPartParamsTMT. On write it accepts
 * null or a CGameCtnPrecalcPartParams and throws ArgumentException otherwise.
 */
using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

public interface IGameCtnBlockInfoTMT
{
    public IGameCtnPrecalcPartParamsTMT? PrecalcPartParams { get => (IGameCtnPrecalcPartParamsTMT?)(object?)((CGameCtnBlockInfo)(object)this).PrecalcPartParams; set => ((CGameCtnBlockInfo)(object)this).PrecalcPartParams = value is null ? null : (object)value as CGameCtnPrecalcPartParams ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
