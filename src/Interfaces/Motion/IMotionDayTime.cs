/*
 * Exposes the day and night materials of a day-time motion node as interface-typed properties: a
 * hidden generic form where the caller picks the returned type, and a plain form returning
 * IPlugMaterial. Both forms read and write the same CMotionDayTime fields, so they always see the
 * same values.
 */
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Interfaces.Motion;

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public interface IMotionDayTimeMembers1<T0>
    where T0 : class
{
    public T0 DayMaterial
    {
        // The double cast lets null pass through as null, while a stored material that is not a T0
        // throws InvalidCastException.
        get => (T0)(object)((CMotionDayTime)this).DayMaterial;
        set => ((CMotionDayTime)this).DayMaterial = value is null ? null : (object)value as CPlugMaterial ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public T0 NightMaterial
    {
        get => (T0)(object)((CMotionDayTime)this).NightMaterial;
        set => ((CMotionDayTime)this).NightMaterial = value is null ? null : (object)value as CPlugMaterial ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

public interface IMotionDayTime
{
    public IPlugMaterial? DayMaterial
    {
        get => (IPlugMaterial?)((CMotionDayTime)this).DayMaterial;
        set => ((CMotionDayTime)this).DayMaterial = value is null ? null : (object)value as CPlugMaterial ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IPlugMaterial? NightMaterial
    {
        get => (IPlugMaterial?)((CMotionDayTime)this).NightMaterial;
        set => ((CMotionDayTime)this).NightMaterial = value is null ? null : (object)value as CPlugMaterial ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
