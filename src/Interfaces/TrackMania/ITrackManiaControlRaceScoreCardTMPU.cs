/*
 * Gives TMPU-typed access to the script, layout, style, motion and object links of a
 * CTrackManiaControlRaceScoreCard. Each default member casts this to that class and delegates to
 * its property. Getters cast the stored node to the TMPU interface. Setters require null or an
 * instance of the matching GBX.NET node class. The object link list is wrapped per read and
 * rebuilt from the given items per write.
 */
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.TrackMania;

/// <summary>
/// These members assume this is a CTrackManiaControlRaceScoreCard; otherwise the cast throws
/// InvalidCastException.
/// </summary>
public interface ITrackManiaControlRaceScoreCardTMPU
{
    IMwCmdBlockMainTMPU? CreateScript
    {
        get => (IMwCmdBlockMainTMPU?)((GBX.NET.Engines.TrackMania.CTrackManiaControlRaceScoreCard)this).CreateScript;
        // Only null or an actual CMwCmdBlockMain passes. Any other object implementing the
        // interface makes the as-cast yield null, which triggers ArgumentException.
        set => ((GBX.NET.Engines.TrackMania.CTrackManiaControlRaceScoreCard)this).CreateScript = value is null
            ? null
            : value as GBX.NET.Engines.MwFoundations.CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlLayoutTMPU? Layout
    {
        get => (IControlLayoutTMPU?)((GBX.NET.Engines.TrackMania.CTrackManiaControlRaceScoreCard)this).Layout;
        set => ((GBX.NET.Engines.TrackMania.CTrackManiaControlRaceScoreCard)this).Layout = value is null
            ? null
            : value as GBX.NET.Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTMPU? LegacyStyle
    {
        get => (IControlStyleTMPU?)((GBX.NET.Engines.TrackMania.CTrackManiaControlRaceScoreCard)this).LegacyStyle;
        set => ((GBX.NET.Engines.TrackMania.CTrackManiaControlRaceScoreCard)this).LegacyStyle = value is null
            ? null
            : value as GBX.NET.Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionTMPU? Motion
    {
        get => (IMotionTMPU?)((GBX.NET.Engines.TrackMania.CTrackManiaControlRaceScoreCard)this).Motion;
        set => ((GBX.NET.Engines.TrackMania.CTrackManiaControlRaceScoreCard)this).Motion = value is null
            ? null
            : value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkTMPU>? ObjectLink
    {
        get
        {
            // When the node holds no list, the result is null. Otherwise a new ScopedNodeList is
            // created on every call, backed by GetObjectLinkInterfaceReferences.
            return ((GBX.NET.Engines.TrackMania.CTrackManiaControlRaceScoreCard)this).ObjectLink is not null
                ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMPU>(((GBX.NET.Engines.TrackMania.CTrackManiaControlRaceScoreCard)this).GetObjectLinkInterfaceReferences, true, "ObjectLink")
                : null;
        }
        // Replaces the whole list with a new NodeRefList of the nodes that ToNodes extracts from
        // value. Null clears the list.
        set
        {
            ((GBX.NET.Engines.TrackMania.CTrackManiaControlRaceScoreCard)this).ObjectLink = value is null
                ? null
                : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMPU>(value, false));
        }
    }
}
