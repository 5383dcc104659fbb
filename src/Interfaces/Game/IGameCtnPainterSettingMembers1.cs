/*
 * Exposes a painter setting's CFuncKeysReal bloom reference and two material references under
 * caller-chosen types T0 and T1. EditorBrowsable(Never) hides it from editor completion lists.
 * Both material properties share T1, so one type argument must fit both.
 */
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Function;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Game;

[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public interface IGameCtnPainterSettingMembers1<T0, T1>
    where T0 : class
    where T1 : class
{
    public T0? FxBloom_FidFuncIntensAtHdrNorm
    {
        // The cast goes through object because C# allows no direct cast from a concrete class to a
        // class-constrained type parameter; at run time, a stored node that is not a T0 throws
        // InvalidCastException.
        get => (T0?)(object?)((CGameCtnPainterSetting)this).FxBloom_FidFuncIntensAtHdrNorm;

        // Only null or a CFuncKeysReal is accepted; a T0 value of any other runtime type throws
        // ArgumentException.
        set => ((CGameCtnPainterSetting)this).FxBloom_FidFuncIntensAtHdrNorm = value switch
        {
            null => null,
            GBX.NET.Engines.Function.CFuncKeysReal n => n,
            _ => throw new System.ArgumentException("A GBX.NET node is required.", nameof(value)),
        };
    }

    public T1? MaterialFillColor
    {
        get => (T1?)(object?)((CGameCtnPainterSetting)this).MaterialFillColor;

        set => ((CGameCtnPainterSetting)this).MaterialFillColor = value switch
        {
            null => null,
            GBX.NET.Engines.Plug.CPlugMaterial n => n,
            _ => throw new System.ArgumentException("A GBX.NET node is required.", nameof(value)),
        };
    }

    public T1? MaterialLayerModulate
    {
        get => (T1?)(object?)((CGameCtnPainterSetting)this).MaterialLayerModulate;

        set => ((CGameCtnPainterSetting)this).MaterialLayerModulate = value switch
        {
            null => null,
            GBX.NET.Engines.Plug.CPlugMaterial n => n,
            _ => throw new System.ArgumentException("A GBX.NET node is required.", nameof(value)),
        };
    }
}
