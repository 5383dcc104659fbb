/*
 * Exposes a CPlugAnimClip's Baked and Edition nodes as interface-typed properties, plus a generic
 * variant in which the caller picks the type of Baked. Every accessor casts this to CPlugAnimClip,
 * and the setters store only the concrete node classes.
 */
namespace GBX.NET.Interfaces.Plug;

using System.ComponentModel;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Motion;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugAnimClipMembers1<T0> where T0 : class
{
    public T0? Baked
    {
        // Casting through object lets the concrete CPlugAnimSkelBaked be cast to the type
        // parameter T0. If the stored node is not a T0, the read throws InvalidCastException.
        get => (T0?)(object?)((CPlugAnimClip)this).Baked;
        set
        {
            var @this = (CPlugAnimClip)this;
            // The switch tests the runtime type. A T0 that is not a CPlugAnimSkelBaked throws
            // ArgumentException, even if it implements the matching interface, and null clears the
            // reference.
            @this.Baked = value switch
            {
                null => null,
                CPlugAnimSkelBaked t => t,
                _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            };
        }
    }
}

public interface IPlugAnimClip
{
    public IPlugAnimSkelBaked? Baked
    {
        get => (IPlugAnimSkelBaked?)((CPlugAnimClip)this).Baked;
        set
        {
            var @this = (CPlugAnimClip)this;
            @this.Baked = value switch
            {
                null => null,
                CPlugAnimSkelBaked t => t,
                _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            };
        }
    }

    public IPlugAnimSkelEdition? Edition
    {
        get => (IPlugAnimSkelEdition?)((CPlugAnimClip)this).Edition;
        set
        {
            var @this = (CPlugAnimClip)this;
            @this.Edition = value switch
            {
                null => null,
                CPlugAnimSkelEdition t => t,
                _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            };
        }
    }
}
