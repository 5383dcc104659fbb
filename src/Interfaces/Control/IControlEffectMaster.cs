/*
 * Gives a CControlEffectMaster node typed views of its effect slots: ten slots hold CControlEffect
 * nodes, one for each focus, show, hide, sleep, action and managed state, and SpecialEffect holds
 * a CMwRefBuffer. Each member casts this to CControlEffectMaster, so it works only when
 * implemented by that class. The plain interface exposes the slots as IControlEffect and
 * IMwRefBuffer. The hidden generic variant lets a derived interface choose T0 for the ten effect
 * slots and T1 for SpecialEffect. Reading and writing a slot just passes through to the node's own
 * property.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Interfaces.MwFoundations;
using System.ComponentModel;

namespace GBX.NET.Interfaces.Control;

public interface IControlEffectMaster
{
    /// <summary>
    /// The getter uses a direct cast, so a null slot reads as null, but a stored node that does not
    /// implement IControlEffect throws InvalidCastException instead of returning null.
    /// </summary>
    public new IControlEffect ActionEffect
    {
        get => (IControlEffect)((CControlEffectMaster)this).ActionEffect;
        // Null clears the slot; any other value must be a CControlEffect node, so another
        // implementation of IControlEffect is rejected with ArgumentException and the previous
        // effect stays in place.
        set => ((CControlEffectMaster)this).ActionEffect = value is null ? null : value as CControlEffect ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public new IControlEffect FocusEffect
    {
        get => (IControlEffect)((CControlEffectMaster)this).FocusEffect;
        set => ((CControlEffectMaster)this).FocusEffect = value is null ? null : value as CControlEffect ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// The focus slots come in pairs: FocusGained and FocusLost, plus ByAnother forms of each. Each
    /// is a separate property on the node, so setting one leaves the others as they were.
    /// </summary>
    public new IControlEffect FocusGainedByAnotherEffect
    {
        get => (IControlEffect)((CControlEffectMaster)this).FocusGainedByAnotherEffect;
        set => ((CControlEffectMaster)this).FocusGainedByAnotherEffect = value is null ? null : value as CControlEffect ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public new IControlEffect FocusGainedEffect
    {
        get => (IControlEffect)((CControlEffectMaster)this).FocusGainedEffect;
        set => ((CControlEffectMaster)this).FocusGainedEffect = value is null ? null : value as CControlEffect ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public new IControlEffect FocusLostByAnotherEffect
    {
        get => (IControlEffect)((CControlEffectMaster)this).FocusLostByAnotherEffect;
        set => ((CControlEffectMaster)this).FocusLostByAnotherEffect = value is null ? null : value as CControlEffect ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public new IControlEffect FocusLostEffect
    {
        get => (IControlEffect)((CControlEffectMaster)this).FocusLostEffect;
        set => ((CControlEffectMaster)this).FocusLostEffect = value is null ? null : value as CControlEffect ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public new IControlEffect HidingEffect
    {
        get => (IControlEffect)((CControlEffectMaster)this).HidingEffect;
        set => ((CControlEffectMaster)this).HidingEffect = value is null ? null : value as CControlEffect ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public new IControlEffect ManagedEffect
    {
        get => (IControlEffect)((CControlEffectMaster)this).ManagedEffect;
        set => ((CControlEffectMaster)this).ManagedEffect = value is null ? null : value as CControlEffect ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public new IControlEffect ShowingEffect
    {
        get => (IControlEffect)((CControlEffectMaster)this).ShowingEffect;
        set => ((CControlEffectMaster)this).ShowingEffect = value is null ? null : value as CControlEffect ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public new IControlEffect SleepingEffect
    {
        get => (IControlEffect)((CControlEffectMaster)this).SleepingEffect;
        set => ((CControlEffectMaster)this).SleepingEffect = value is null ? null : value as CControlEffect ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Unlike the other slots, this one holds a CMwRefBuffer, so its getter casts to IMwRefBuffer
    /// and its setter accepts only null or a CMwRefBuffer.
    /// </summary>
    public new IMwRefBuffer SpecialEffect
    {
        get => (IMwRefBuffer)((CControlEffectMaster)this).SpecialEffect;
        set => ((CControlEffectMaster)this).SpecialEffect = value is null ? null : value as CMwRefBuffer ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

/// <summary>
/// Hidden from editor completion. T0 stands for the type returned by the ten CControlEffect slots
/// and T1 for the SpecialEffect buffer; both must be reference types so null passes through the
/// casts.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IControlEffectMasterMembers1<T0, T1>
    where T0 : class
    where T1 : class
{
    public new T0 ActionEffect
    {
        // Casting through object lets the compiler convert to a generic parameter; if the stored
        // effect does not implement T0 the read throws InvalidCastException.
        get => (T0)(object)((CControlEffectMaster)this).ActionEffect;
        // The setter checks against the concrete CControlEffect class, not T0, so any T0 value
        // that is not such a node raises ArgumentException.
        set => ((CControlEffectMaster)this).ActionEffect = value is null ? null : value as CControlEffect ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public new T0 FocusEffect
    {
        get => (T0)(object)((CControlEffectMaster)this).FocusEffect;
        set => ((CControlEffectMaster)this).FocusEffect = value is null ? null : value as CControlEffect ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public new T0 FocusGainedByAnotherEffect
    {
        get => (T0)(object)((CControlEffectMaster)this).FocusGainedByAnotherEffect;
        set => ((CControlEffectMaster)this).FocusGainedByAnotherEffect = value is null ? null : value as CControlEffect ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public new T0 FocusGainedEffect
    {
        get => (T0)(object)((CControlEffectMaster)this).FocusGainedEffect;
        set => ((CControlEffectMaster)this).FocusGainedEffect = value is null ? null : value as CControlEffect ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public new T0 FocusLostByAnotherEffect
    {
        get => (T0)(object)((CControlEffectMaster)this).FocusLostByAnotherEffect;
        set => ((CControlEffectMaster)this).FocusLostByAnotherEffect = value is null ? null : value as CControlEffect ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public new T0 FocusLostEffect
    {
        get => (T0)(object)((CControlEffectMaster)this).FocusLostEffect;
        set => ((CControlEffectMaster)this).FocusLostEffect = value is null ? null : value as CControlEffect ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public new T0 HidingEffect
    {
        get => (T0)(object)((CControlEffectMaster)this).HidingEffect;
        set => ((CControlEffectMaster)this).HidingEffect = value is null ? null : value as CControlEffect ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public new T0 ManagedEffect
    {
        get => (T0)(object)((CControlEffectMaster)this).ManagedEffect;
        set => ((CControlEffectMaster)this).ManagedEffect = value is null ? null : value as CControlEffect ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public new T0 ShowingEffect
    {
        get => (T0)(object)((CControlEffectMaster)this).ShowingEffect;
        set => ((CControlEffectMaster)this).ShowingEffect = value is null ? null : value as CControlEffect ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public new T0 SleepingEffect
    {
        get => (T0)(object)((CControlEffectMaster)this).SleepingEffect;
        set => ((CControlEffectMaster)this).SleepingEffect = value is null ? null : value as CControlEffect ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// This slot uses T1 rather than T0, since it holds a CMwRefBuffer rather than an effect node.
    /// </summary>
    public new T1 SpecialEffect
    {
        get => (T1)(object)((CControlEffectMaster)this).SpecialEffect;
        set => ((CControlEffectMaster)this).SpecialEffect = value is null ? null : value as CMwRefBuffer ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
