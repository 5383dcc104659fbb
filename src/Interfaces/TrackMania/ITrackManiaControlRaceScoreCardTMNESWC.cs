/*
 * Maps the TMNESWC view of a race score card control onto CTrackManiaControlRaceScoreCard using
 * default interface members. Every accessor casts this to the concrete class and reads or writes
 * its property of the same name. Reads cast the stored node to the TMNESWC interface type. Writes
 * take null or the concrete GBX.NET node class. ObjectLink is presented as a read-only list and
 * converted back into a node list when assigned.
 */
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.TrackMania;

/// <summary>
/// An implementer that is not a CTrackManiaControlRaceScoreCard gets InvalidCastException from any
/// member here.
/// </summary>
public interface ITrackManiaControlRaceScoreCardTMNESWC
{
    IMwCmdBlockMainTMNESWC? CreateScript
    {
        get => (IMwCmdBlockMainTMNESWC?)((GBX.NET.Engines.TrackMania.CTrackManiaControlRaceScoreCard)this).CreateScript;
        // The as-cast accepts only a real CMwCmdBlockMain node. Another implementation of the
        // interface causes ArgumentException, while null simply clears the script.
        set => ((GBX.NET.Engines.TrackMania.CTrackManiaControlRaceScoreCard)this).CreateScript = value is null
            ? null
            : value as GBX.NET.Engines.MwFoundations.CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlLayoutTMNESWC? Layout
    {
        get => (IControlLayoutTMNESWC?)((GBX.NET.Engines.TrackMania.CTrackManiaControlRaceScoreCard)this).Layout;
        set => ((GBX.NET.Engines.TrackMania.CTrackManiaControlRaceScoreCard)this).Layout = value is null
            ? null
            : value as GBX.NET.Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTMNESWC? LegacyStyle
    {
        get => (IControlStyleTMNESWC?)((GBX.NET.Engines.TrackMania.CTrackManiaControlRaceScoreCard)this).LegacyStyle;
        set => ((GBX.NET.Engines.TrackMania.CTrackManiaControlRaceScoreCard)this).LegacyStyle = value is null
            ? null
            : value as GBX.NET.Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionTMNESWC? Motion
    {
        get => (IMotionTMNESWC?)((GBX.NET.Engines.TrackMania.CTrackManiaControlRaceScoreCard)this).Motion;
        set => ((GBX.NET.Engines.TrackMania.CTrackManiaControlRaceScoreCard)this).Motion = value is null
            ? null
            : value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkTMNESWC>? ObjectLink
    {
        get
        {
            // Null is passed through when no list is stored. Otherwise a fresh ScopedNodeList
            // wrapper is returned on each access rather than the stored list itself.
            return ((GBX.NET.Engines.TrackMania.CTrackManiaControlRaceScoreCard)this).ObjectLink is not null
                ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMNESWC>(((GBX.NET.Engines.TrackMania.CTrackManiaControlRaceScoreCard)this).GetObjectLinkInterfaceReferences, true, "ObjectLink")
                : null;
        }
        // Assigning replaces the stored list outright, with nodes produced by ToNodes from the
        // given items. Assigning null removes the list.
        set
        {
            ((GBX.NET.Engines.TrackMania.CTrackManiaControlRaceScoreCard)this).ObjectLink = value is null
                ? null
                : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMNESWC>(value, false));
        }
    }
}
