/*
 * Presents a CTrackManiaControlRaceScoreCard through TM10-typed interfaces for CreateScript,
 * Layout, LegacyStyle, Motion and ObjectLink. Every default accessor casts this to
 * CTrackManiaControlRaceScoreCard, so only that class can implement the interface without
 * InvalidCastException. Getters cast the card's engine nodes to TM10 interfaces. Setters accept
 * only the engine classes or null, and the link list is rebuilt through ToNodes into a
 * NodeRefList.
 */
using GBX.NET.Engines.TrackMania;

namespace GBX.NET.Interfaces.TrackMania;

/// <summary>
/// Race scorecard.
/// </summary>
[IsImplementation(typeof(CTrackManiaControlRaceScoreCard))]
public interface ITrackManiaControlRaceScoreCardTM10
{
    /// <summary>
    /// [<see cref="BodyState.Parsed"/> or <see cref="BodyState.PartiallyParsed"/>] Create script command
    /// </summary>
    new GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTM10? CreateScript
    {
        // The explicit cast keeps null as null, but a CMwCmdBlockMain without IMwCmdBlockMainTM10
        // throws InvalidCastException.
        get => (GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTM10?)((CTrackManiaControlRaceScoreCard)this).CreateScript;
        // Null clears CreateScript and a CMwCmdBlockMain is stored directly. Any other
        // IMwCmdBlockMainTM10 throws ArgumentException.
        set => ((CTrackManiaControlRaceScoreCard)this).CreateScript = value is GBX.NET.Engines.MwFoundations.CMwCmdBlockMain node ? node : value is null ? null : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// [<see cref="BodyState.Parsed"/> or <see cref="BodyState.PartiallyParsed"/>] Layout
    /// </summary>
    new GBX.NET.Interfaces.Control.IControlLayoutTM10? Layout
    {
        // Null passes through, and a stored layout lacking IControlLayoutTM10 fails the cast.
        get => (GBX.NET.Interfaces.Control.IControlLayoutTM10?)((CTrackManiaControlRaceScoreCard)this).Layout;
        set => ((CTrackManiaControlRaceScoreCard)this).Layout = value is GBX.NET.Engines.Control.CControlLayout node ? node : value is null ? null : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// [<see cref="BodyState.Parsed"/> or <see cref="BodyState.PartiallyParsed"/>] Legacy style
    /// </summary>
    new GBX.NET.Interfaces.Control.IControlStyleTM10? LegacyStyle
    {
        get => (GBX.NET.Interfaces.Control.IControlStyleTM10?)((CTrackManiaControlRaceScoreCard)this).LegacyStyle;
        // The type test is on CControlStyle, so a non-engine IControlStyleTM10 throws
        // ArgumentException. Null clears the style.
        set => ((CTrackManiaControlRaceScoreCard)this).LegacyStyle = value is GBX.NET.Engines.Control.CControlStyle node ? node : value is null ? null : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// [<see cref="BodyState.Parsed"/> or <see cref="BodyState.PartiallyParsed"/>] Motion
    /// </summary>
    new GBX.NET.Interfaces.Motion.IMotionTM10? Motion
    {
        get => (GBX.NET.Interfaces.Motion.IMotionTM10?)((CTrackManiaControlRaceScoreCard)this).Motion;
        set => ((CTrackManiaControlRaceScoreCard)this).Motion = value is GBX.NET.Engines.Motion.CMotion node ? node : value is null ? null : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// [<see cref="BodyState.Parsed"/> or <see cref="BodyState.PartiallyParsed"/>] List object links
    /// </summary>
    new IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTM10>? ObjectLink
    {
        // A null list on the scorecard reads as null rather than empty. Otherwise each read
        // constructs a new ScopedNodeList over GetObjectLinkInterfaceReferences.
        get => ((CTrackManiaControlRaceScoreCard)this).ObjectLink is not null
            ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTM10>(((CTrackManiaControlRaceScoreCard)this).GetObjectLinkInterfaceReferences, original: true, propertyName: "ObjectLink")
            : null;
        // Null clears the scorecard's links. Otherwise ToNodes converts the TM10 interfaces, and a
        // new NodeRefList replaces the card's previous list.
        set => ((CTrackManiaControlRaceScoreCard)this).ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTM10>(value));
    }
}
