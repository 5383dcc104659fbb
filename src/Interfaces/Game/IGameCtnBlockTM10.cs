/*
 * Exposes a CGameCtnBlock's skin node as IGameCtnBlockSkinTM10, and accepts only a
 * CGameCtnBlockSkin or null when set.
 */
using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

public interface IGameCtnBlockTM10
{
	public IGameCtnBlockSkinTM10? Skin { get => (IGameCtnBlockSkinTM10?)((CGameCtnBlock)this).Skin; set => ((CGameCtnBlock)this).Skin = ((value is null ? null : (value as CGameCtnBlockSkin) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))); }
}
