/*
 * Forwards the Sound reference of a CPlugLocatedSound through IPlugSound or a caller-chosen type
 * T0, casting this to CPlugLocatedSound on each access. Setting null clears the sound, and any
 * value other than a CPlugSound raises ArgumentException.
 */
using System;
using GBX.NET.Engines.Plug;
using System.ComponentModel;

namespace GBX.NET.Interfaces.Plug;

public interface IPlugLocatedSound
{
    public IPlugSound Sound
    {
        get { return (IPlugSound)(object)((CPlugLocatedSound)this).Sound; }
        set { ((CPlugLocatedSound)this).Sound = value is null ? null : value is CPlugSound c ? c : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    }
}

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugLocatedSoundMembers1<T0> where T0 : class
{
    public T0 Sound
    {
        get { return (T0)(object)((CPlugLocatedSound)this).Sound; }
        set { ((CPlugLocatedSound)this).Sound = value is null ? null : value is CPlugSound c ? c : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    }
}
