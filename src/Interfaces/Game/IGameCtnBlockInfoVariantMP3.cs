/*
 * Adds helper and facultative helper mobil access to a CGameCtnBlockInfoVariant under MP3
 * interface types. Getters cast the stored CSceneMobil to ISceneMobilMP3. Setters clear the field
 * on null and throw ArgumentException unless the value is a CSceneMobil.
 */
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Scene;
namespace GBX.NET.Interfaces.Game;

public interface IGameCtnBlockInfoVariantMP3
{
    Scene.ISceneMobilMP3? HelperMobil
    {
        get => (Scene.ISceneMobilMP3?)((CGameCtnBlockInfoVariant)this).HelperMobil;
        set => ((CGameCtnBlockInfoVariant)this).HelperMobil = value is not null
            ? value as CSceneMobil ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : null;
    }

    Scene.ISceneMobilMP3? FacultativeHelperMobil
    {
        get => (Scene.ISceneMobilMP3?)((CGameCtnBlockInfoVariant)this).FacultativeHelperMobil;
        set => ((CGameCtnBlockInfoVariant)this).FacultativeHelperMobil = value is not null
            ? value as CSceneMobil ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : null;
    }
}
