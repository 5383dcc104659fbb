/*
 * Lets code use a CTrackManiaControlRaceScoreCard through TMSX interface types. Every default
 * member casts this to that concrete class and delegates to the property of the same name. Reading
 * casts the referenced node to its TMSX interface. Writing stores null or a node of the required
 * GBX.NET class and rejects anything else. ObjectLink reads return a wrapper list, and writes
 * build a new node list from the items.
 */
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.TrackMania;

/// <summary>
/// Members only work on CTrackManiaControlRaceScoreCard instances; for other implementers the cast
/// of this throws InvalidCastException.
/// </summary>
public interface ITrackManiaControlRaceScoreCardTMSX
{
    IMwCmdBlockMainTMSX? CreateScript
    {
        get => (IMwCmdBlockMainTMSX?)((GBX.NET.Engines.TrackMania.CTrackManiaControlRaceScoreCard)this).CreateScript;
        // Setting null clears the script. A value that is not a CMwCmdBlockMain node raises
        // ArgumentException instead of being stored.
        set => ((GBX.NET.Engines.TrackMania.CTrackManiaControlRaceScoreCard)this).CreateScript = value is null
            ? null
            : value as GBX.NET.Engines.MwFoundations.CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlLayoutTMSX? Layout
    {
        get => (IControlLayoutTMSX?)((GBX.NET.Engines.TrackMania.CTrackManiaControlRaceScoreCard)this).Layout;
        set => ((GBX.NET.Engines.TrackMania.CTrackManiaControlRaceScoreCard)this).Layout = value is null
            ? null
            : value as GBX.NET.Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTMSX? LegacyStyle
    {
        get => (IControlStyleTMSX?)((GBX.NET.Engines.TrackMania.CTrackManiaControlRaceScoreCard)this).LegacyStyle;
        set => ((GBX.NET.Engines.TrackMania.CTrackManiaControlRaceScoreCard)this).LegacyStyle = value is null
            ? null
            : value as GBX.NET.Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionTMSX? Motion
    {
        get => (IMotionTMSX?)((GBX.NET.Engines.TrackMania.CTrackManiaControlRaceScoreCard)this).Motion;
        set => ((GBX.NET.Engines.TrackMania.CTrackManiaControlRaceScoreCard)this).Motion = value is null
            ? null
            : value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkTMSX>? ObjectLink
    {
        get
        {
            // Returns null when no list is stored. Otherwise it returns a newly built
            // ScopedNodeList over GetObjectLinkInterfaceReferences, one per read.
            return ((GBX.NET.Engines.TrackMania.CTrackManiaControlRaceScoreCard)this).ObjectLink is not null
                ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMSX>(((GBX.NET.Engines.TrackMania.CTrackManiaControlRaceScoreCard)this).GetObjectLinkInterfaceReferences, true, "ObjectLink")
                : null;
        }
        // The stored list is swapped for a new NodeRefList filled by ToNodes from value. A null
        // value leaves the node with no list.
        set
        {
            ((GBX.NET.Engines.TrackMania.CTrackManiaControlRaceScoreCard)this).ObjectLink = value is null
                ? null
                : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMSX>(value, false));
        }
    }
}
