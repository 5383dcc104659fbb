/*
 * TrackMania 2020 typing of the same Remapping property as IPlugGameSkinAndFolder, exposed as
 * IPlugGameSkinTM2020; both read and write one underlying CPlugGameSkin reference.
 */
namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// Generated interface for <see cref="GBX.NET.Engines.Plug.CPlugGameSkinAndFolder"/> in TrackMania 2020.
/// </summary>
public interface IPlugGameSkinAndFolderTM2020
{
    IPlugGameSkinTM2020? Remapping
    {
        get => ((GBX.NET.Engines.Plug.CPlugGameSkinAndFolder)this).Remapping;
        set => ((GBX.NET.Engines.Plug.CPlugGameSkinAndFolder)this).Remapping = value is null ? null : (value as GBX.NET.Engines.Plug.CPlugGameSkin ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }
}
