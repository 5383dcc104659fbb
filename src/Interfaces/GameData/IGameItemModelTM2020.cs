/*
 * Maps five CGameItemModel node references to interface-typed properties. Getters cast this to
 * CGameItemModel, then cast the stored node to the interface, throwing InvalidCastException if it
 * does not implement it. Setters go the other way: null clears the reference, and a non-null value
 * must be the concrete node class.
 */
using GBX.NET.Engines.Game;
using GBX.NET.Engines.GameData;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Game;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Interfaces.GameData;

public interface IGameItemModelTM2020
{
    IGameCtnMacroBlockInfoTM2020? IconMacroBlockInfo
    {
        get => (IGameCtnMacroBlockInfoTM2020?)((CGameItemModel)this).IconMacroBlockInfo;
        // The conditional binds more loosely than ??, so null is stored directly, and only a
        // non-null value of another class reaches the throw.
        set => ((CGameItemModel)this).IconMacroBlockInfo = value is null ? null : value as CGameCtnMacroBlockInfo ?? throw new ArgumentException("A GBX.NET node is required.");
    }

    /// <summary>
    /// IntroClipList and PodiumClipList share the interface and the CPlugMediaClipList check, so
    /// either property accepts the same kinds of node.
    /// </summary>
    IPlugMediaClipListTM2020? IntroClipList
    {
        get => (IPlugMediaClipListTM2020?)((CGameItemModel)this).IntroClipList;
        set => ((CGameItemModel)this).IntroClipList = value is null ? null : value as CPlugMediaClipList ?? throw new ArgumentException("A GBX.NET node is required.");
    }

    IPlugGameSkinAndFolderTM2020? MaterialModifier
    {
        get => (IPlugGameSkinAndFolderTM2020?)((CGameItemModel)this).MaterialModifier;
        set => ((CGameItemModel)this).MaterialModifier = value is null ? null : value as CPlugGameSkinAndFolder ?? throw new ArgumentException("A GBX.NET node is required.");
    }

    IPlugMediaClipListTM2020? PodiumClipList
    {
        get => (IPlugMediaClipListTM2020?)((CGameItemModel)this).PodiumClipList;
        set => ((CGameItemModel)this).PodiumClipList = value is null ? null : value as CPlugMediaClipList ?? throw new ArgumentException("A GBX.NET node is required.");
    }

    IPlugVFXFileTM2020? VFX
    {
        get => (IPlugVFXFileTM2020?)((CGameItemModel)this).VFX;
        set => ((CGameItemModel)this).VFX = value is null ? null : value as CPlugVFXFile ?? throw new ArgumentException("A GBX.NET node is required.");
    }
}
