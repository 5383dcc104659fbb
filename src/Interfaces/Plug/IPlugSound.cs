/*
 * Exposes the sound and curve node references of CPlugSound through default interface members that
 * cast this to CPlugSound and forward to its properties. Getters cast the stored node to the
 * requested type. Setters accept only the concrete node class or null, and throw ArgumentException
 * otherwise. OldSubSources wraps the backing list in a new ScopedNodeList on each read and stores
 * a new NodeRefList on each write.
 */
using System.ComponentModel;
using GBX.NET.Engines.Function;
using GBX.NET.Engines.Plug;
using GBX.NET.Serialization;

namespace GBX.NET.Interfaces.Plug;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugSoundMembers1<TIPlugSound, TICFuncKeysReal>
    where TIPlugSound : class
    where TICFuncKeysReal : class
{
    /// <summary>
    /// TIPlugSound is reached by casting through object, because a type parameter cannot be
    /// converted from CPlugSound directly.
    /// </summary>
    TIPlugSound? BackingSound
    {
        get => (TIPlugSound?)(object?)((CPlugSound)this).BackingSound;
        set
        {
            ((CPlugSound)this).BackingSound = value is CPlugSound cPlugSound
                ? cPlugSound
                : value is null
                ? null
                : throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value));
        }
    }

    TIPlugSound? FocusedSound
    {
        get => (TIPlugSound?)(object?)((CPlugSound)this).FocusedSound;
        set
        {
            ((CPlugSound)this).FocusedSound = value is CPlugSound cPlugSound
                ? cPlugSound
                : value is null
                ? null
                : throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value));
        }
    }

    /// <summary>
    /// The curve properties take CFuncKeysReal nodes. For example, assigning null clears
    /// PitchFromDistance, while passing another TICFuncKeysReal implementation throws
    /// ArgumentException naming the value parameter.
    /// </summary>
    TICFuncKeysReal? PitchFromDistance
    {
        get => (TICFuncKeysReal?)(object?)((CPlugSound)this).PitchFromDistance;
        set
        {
            ((CPlugSound)this).PitchFromDistance = value is CFuncKeysReal cFuncKeysReal
                ? cFuncKeysReal
                : value is null
                ? null
                : throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value));
        }
    }

    TICFuncKeysReal? VolumeFromDistance
    {
        get => (TICFuncKeysReal?)(object?)((CPlugSound)this).VolumeFromDistance;
        set
        {
            ((CPlugSound)this).VolumeFromDistance = value is CFuncKeysReal cFuncKeysReal
                ? cFuncKeysReal
                : value is null
                ? null
                : throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value));
        }
    }
}

/// <summary>
/// Generic holder for VolumeFormSpeedKmh alone, with its exposed type chosen through
/// TICFuncKeysReal.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugSoundMembers7<TICFuncKeysReal> where TICFuncKeysReal : class
{
    TICFuncKeysReal? VolumeFormSpeedKmh
    {
        get => (TICFuncKeysReal?)(object?)((CPlugSound)this).VolumeFormSpeedKmh;
        set
        {
            ((CPlugSound)this).VolumeFormSpeedKmh = value is CFuncKeysReal cFuncKeysReal
                ? cFuncKeysReal
                : value is null
                ? null
                : throw new ArgumentException($"A {nameof(GBX)}.{nameof(NET)} node is required.", nameof(value));
        }
    }
}

public interface IPlugSoundMP3
{
    /// <summary>
    /// Elements are exposed as IPlugSoundMP3 but stored as CPlugSound, so on write ToNodes converts
    /// the given IPlugSoundMP3 elements to CPlugSound nodes before they are stored.
    /// </summary>
    IReadOnlyList<IPlugSoundMP3>? OldSubSources
    {
        get => ((CPlugSound)this).OldSubSources is null ? null : new ScopedNodeList<CPlugSound, IPlugSoundMP3>(((CPlugSound)this).GetOldSubSourcesInterfaceReferences, true, nameof(OldSubSources));
        set => ((CPlugSound)this).OldSubSources = value is null ? null : new NodeRefList<CPlugSound>(NodeInterfaceReferences.ToNodes<CPlugSound, IPlugSoundMP3>(value, false));
    }
}
