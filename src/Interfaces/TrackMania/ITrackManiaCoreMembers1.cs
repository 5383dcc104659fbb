/*
 * Lets a CTrackManiaCore node expose its Resource as a caller-chosen type T0, storing only
 * CTrackManiaResource nodes or null.
 */
using System.ComponentModel;

using GBX.NET.Engines.TrackMania;

#pragma warning disable

namespace GBX.NET.Interfaces.TrackMania;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface ITrackManiaCoreMembers1<T0> where T0 : class
{
    public T0? Resource
    {
        get => (T0)(object)((CTrackManiaCore)this).Resource!;
        set => ((CTrackManiaCore)this).Resource = value is null ? null : value as CTrackManiaResource ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
