/*
 * Lets a CTrackManiaMatchSettingsControlGrid node expose its child controls as three caller-chosen
 * types: T0 for both page buttons, T1 for the challenge card template, T2 for both playlist
 * labels. Each property reads and writes the node's own field after casting this, so nothing is
 * stored in the interface.
 */
using System.ComponentModel;

using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.TrackMania;


#pragma warning disable

namespace GBX.NET.Interfaces.TrackMania;

/// <summary>
/// The class constraints allow null returns; a type argument that the stored node does not
/// implement makes the getter throw InvalidCastException.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface ITrackManiaMatchSettingsControlGridMembers1<T0, T1, T2>
    where T0 : class
    where T1 : class
    where T2 : class
{
    public T0? ButtonNextPage
    {
        // The hop through object is needed because C# has no direct explicit conversion from
        // CControlButton to an unconstrained class type parameter.
        get => (T0)(object)((CTrackManiaMatchSettingsControlGrid)this).ButtonNextPage!;
        // Null clears the button; any non-null value must be a CControlButton or ArgumentException
        // is thrown.
        set => ((CTrackManiaMatchSettingsControlGrid)this).ButtonNextPage = value is null ? null : value as CControlButton ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public T0? ButtonPreviousPage
    {
        get => (T0)(object)((CTrackManiaMatchSettingsControlGrid)this).ButtonPreviousPage!;
        set => ((CTrackManiaMatchSettingsControlGrid)this).ButtonPreviousPage = value is null ? null : value as CControlButton ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public T1? ChallengeCardTemplate
    {
        get => (T1)(object)((CTrackManiaMatchSettingsControlGrid)this).ChallengeCardTemplate!;
        // The card template must be a CGameControlCardCtnChallengeInfo node.
        set => ((CTrackManiaMatchSettingsControlGrid)this).ChallengeCardTemplate = value is null ? null : value as CGameControlCardCtnChallengeInfo ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public T2? PlayListCommentLabel
    {
        get => (T2)(object)((CTrackManiaMatchSettingsControlGrid)this).PlayListCommentLabel!;
        // Both labels share T2 and both require a CControlLabel.
        set => ((CTrackManiaMatchSettingsControlGrid)this).PlayListCommentLabel = value is null ? null : value as CControlLabel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public T2? PlayListNameLabel
    {
        get => (T2)(object)((CTrackManiaMatchSettingsControlGrid)this).PlayListNameLabel!;
        set => ((CTrackManiaMatchSettingsControlGrid)this).PlayListNameLabel = value is null ? null : value as CControlLabel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
