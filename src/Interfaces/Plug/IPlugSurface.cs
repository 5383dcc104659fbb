/*
 * Exposes the skeleton and geometry nodes of CPlugSurface through two generic interfaces whose
 * type parameters choose the exposed interface types. Each getter casts the stored node through
 * object. Each setter stores only the matching concrete node or null, and throws ArgumentException
 * for any other implementation.
 */
using System.ComponentModel;
using GBX.NET.Engines.Plug;
using GBX.NET.Serialization;

namespace GBX.NET.Interfaces.Plug;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugSurfaceMembers1<TIPlugSkel> where TIPlugSkel : class
{
    TIPlugSkel? Skel
    {
        get => (TIPlugSkel?)(object?)((CPlugSurface)this).Skel;
        set
        {
            ((CPlugSurface)this).Skel = value is CPlugSkel cPlugSkel
                ? cPlugSkel
                : value is null
                ? null
                : throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value));
        }
    }
}

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugSurfaceMembers2<TIPlugSurfaceGeom> where TIPlugSurfaceGeom : class
{
    /// <summary>
    /// Geom accepts only a CPlugSurfaceGeom, so assigning null clears it and any other
    /// TIPlugSurfaceGeom implementation is rejected.
    /// </summary>
    TIPlugSurfaceGeom? Geom
    {
        get => (TIPlugSurfaceGeom?)(object?)((CPlugSurface)this).Geom;
        set
        {
            ((CPlugSurface)this).Geom = value is CPlugSurfaceGeom cPlugSurfaceGeom
                ? cPlugSurfaceGeom
                : value is null
                ? null
                : throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value));
        }
    }

}
