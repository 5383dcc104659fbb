/*
 * Gives a CControlEffectCombined node a typed view of its Effects buffer. The plain interface
 * returns it as IMwRefBuffer, and the hidden generic variant returns it as the caller's T0; both
 * setters accept only null or a CMwRefBuffer.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Interfaces.MwFoundations;
using System.ComponentModel;

namespace GBX.NET.Interfaces.Control;

public interface IControlEffectCombined
{
    public new IMwRefBuffer Effects
    {
        get => (IMwRefBuffer)((CControlEffectCombined)this).Effects;
        set => ((CControlEffectCombined)this).Effects = value is null ? null : value as CMwRefBuffer ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IControlEffectCombinedMembers1<T0> where T0 : class
{
    public new T0 Effects
    {
        // Going through object lets the compiler accept a conversion to the generic parameter; a
        // stored buffer that is not a T0 fails with InvalidCastException.
        get => (T0)(object)((CControlEffectCombined)this).Effects;
        set => ((CControlEffectCombined)this).Effects = value is null ? null : value as CMwRefBuffer ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
