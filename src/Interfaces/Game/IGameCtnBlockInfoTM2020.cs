/*
 * Gives CGameCtnBlockInfo TM2020 interface types for its model reference and its two material
 * modifiers. Every access casts this, so the implementer must be a CGameCtnBlockInfo.
 */
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Interfaces.Game;

public interface IGameCtnBlockInfoTM2020
{
    /// <summary>
    /// The model reference is itself viewed as IGameCtnBlockInfoTM2020. Reading it throws
    /// InvalidCastException if the stored CGameCtnBlockInfo does not implement that interface.
    /// </summary>
    public IGameCtnBlockInfoTM2020? BlockInfoModelFid { get => (IGameCtnBlockInfoTM2020?)(object?)((CGameCtnBlockInfo)(object)this).BlockInfoModelFid; set => ((CGameCtnBlockInfo)(object)this).BlockInfoModelFid = value is null ? null : (object)value as CGameCtnBlockInfo ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    public IPlugGameSkinAndFolderTM2020? MaterialModifier { get => (IPlugGameSkinAndFolderTM2020?)(object?)((CGameCtnBlockInfo)(object)this).MaterialModifier; set => ((CGameCtnBlockInfo)(object)this).MaterialModifier = value is null ? null : (object)value as CPlugGameSkinAndFolder ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// MaterialModifier2 is a separate property with the same CPlugGameSkinAndFolder requirement.
    /// </summary>
    public IPlugGameSkinAndFolderTM2020? MaterialModifier2 { get => (IPlugGameSkinAndFolderTM2020?)(object?)((CGameCtnBlockInfo)(object)this).MaterialModifier2; set => ((CGameCtnBlockInfo)(object)this).MaterialModifier2 = value is null ? null : (object)value as CPlugGameSkinAndFolder ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
