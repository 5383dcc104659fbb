/*
 * Exposes a CSceneSector's zone as IHmsZone or as any class type T0, storing only CHmsZone nodes
 * or null.
 */
using GBX.NET.Engines.Scene;
using GBX.NET.Engines.Hms;
using System.ComponentModel;

namespace GBX.NET.Interfaces.Scene;

public interface ISceneSector
{
    public new GBX.NET.Interfaces.Hms.IHmsZone? Zone
    {
        get => (GBX.NET.Interfaces.Hms.IHmsZone?)((CSceneSector)this).Zone;
        set => ((CSceneSector)this).Zone = value is null ? null : value as CHmsZone
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

[EditorBrowsable(EditorBrowsableState.Never)]
public interface ISceneSectorMembers1<T0> where T0 : class
{
    public new T0? Zone
    {
        // The generic getter converts through object because no direct conversion exists from
        // CHmsZone to an unconstrained T0. A mismatched T0 throws InvalidCastException.
        get => (T0?)(object?)((CSceneSector)this).Zone;
        set => ((CSceneSector)this).Zone = (object?)value is null ? null : (object)value as CHmsZone
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
