/*
 * Gives generic access to five curve-valued settings on an audio balance node. Each property casts
 * the instance to CPlugAudioBalance and stores only CFuncKeysReal nodes, so T0 shapes what reads
 * return but not what may be written.
 */
using GBX.NET.Engines.Function;
using GBX.NET.Engines.Plug;
using GBX.NET.Serialization;
using System.ComponentModel;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
///     Generic constraints for all 1 members of <see cref="IPlugAudioBalance"/>.
/// </summary>
/// <typeparam name="T0">
///     Type that can substitue the <see cref="CFuncKeysReal"/> nodes.
/// </typeparam>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugAudioBalanceMembers1<T0>
    where T0 : class
{
    public T0? PitchFromDistance_BengsGuns_Focused
    {
        // Routing through object? lets the compiler accept a cast from the concrete node type to
        // the open type T0. A stored node that is not a T0 throws InvalidCastException.
        get => (T0?)(object?)((CPlugAudioBalance)this).PitchFromDistance_BengsGuns_Focused;
        // Null clears the curve, a CFuncKeysReal is stored as is, and anything else throws
        // ArgumentException naming value.
        set => ((CPlugAudioBalance)this).PitchFromDistance_BengsGuns_Focused = value is null ? null : value is not CFuncKeysReal typedValue ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : typedValue;
    }

    public T0? PitchFromDistance_BengsGuns_Others
    {
        get => (T0?)(object?)((CPlugAudioBalance)this).PitchFromDistance_BengsGuns_Others;
        // Same rules as the focused variant; each property reads and writes its own member on the
        // node.
        set => ((CPlugAudioBalance)this).PitchFromDistance_BengsGuns_Others = value is null ? null : value is not CFuncKeysReal typedValue ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : typedValue;
    }

    public T0? PitchFromDistance_Player_Focused
    {
        get => (T0?)(object?)((CPlugAudioBalance)this).PitchFromDistance_Player_Focused;
        // Same null, accept and reject rules as the bengs-guns curves.
        set => ((CPlugAudioBalance)this).PitchFromDistance_Player_Focused = value is null ? null : value is not CFuncKeysReal typedValue ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : typedValue;
    }

    public T0? PitchFromDistance_Player_Others
    {
        get => (T0?)(object?)((CPlugAudioBalance)this).PitchFromDistance_Player_Others;
        set => ((CPlugAudioBalance)this).PitchFromDistance_Player_Others = value is null ? null : value is not CFuncKeysReal typedValue ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : typedValue;
    }

    public T0? RolloffFromMusicVolume
    {
        get => (T0?)(object?)((CPlugAudioBalance)this).RolloffFromMusicVolume;
        // Follows the same rules as the pitch curves above.
        set => ((CPlugAudioBalance)this).RolloffFromMusicVolume = value is null ? null : value is not CFuncKeysReal typedValue ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : typedValue;
    }
}
