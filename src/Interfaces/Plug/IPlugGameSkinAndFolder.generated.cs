/*
 * Maps the Remapping of CPlugGameSkinAndFolder to IPlugGameSkin; the setter accepts null or a
 * CPlugGameSkin and rejects other implementations with ArgumentException.
 */
namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// Generated interface for <see cref="GBX.NET.Engines.Plug.CPlugGameSkinAndFolder"/>.
/// </summary>
public interface IPlugGameSkinAndFolder
{
    IPlugGameSkin? Remapping
    {
        get => ((GBX.NET.Engines.Plug.CPlugGameSkinAndFolder)this).Remapping;
        set => ((GBX.NET.Engines.Plug.CPlugGameSkinAndFolder)this).Remapping = value is null ? null : (value as GBX.NET.Engines.Plug.CPlugGameSkin ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }
}
