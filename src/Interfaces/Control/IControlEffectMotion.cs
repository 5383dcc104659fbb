/*
 * Gives a CControlEffectMotion node a typed view of its Envelope. The plain interface returns it
 * as IFuncEnvelope, and the hidden generic variant returns it as T0. Both setters accept only null
 * or a CFuncEnvelope.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Function;
using GBX.NET.Interfaces.Function;
using System.ComponentModel;

namespace GBX.NET.Interfaces.Control;

public interface IControlEffectMotion
{
    public new IFuncEnvelope Envelope
    {
        get => (IFuncEnvelope)((CControlEffectMotion)this).Envelope;
        set => ((CControlEffectMotion)this).Envelope = value is null ? null : value as CFuncEnvelope ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IControlEffectMotionMembers1<T0> where T0 : class
{
    public new T0 Envelope
    {
        // Casting through object allows the conversion to T0; a stored envelope that is not a T0
        // throws InvalidCastException.
        get => (T0)(object)((CControlEffectMotion)this).Envelope;
        set => ((CControlEffectMotion)this).Envelope = value is null ? null : value as CFuncEnvelope ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
