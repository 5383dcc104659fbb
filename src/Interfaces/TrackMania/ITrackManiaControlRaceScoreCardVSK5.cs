/*
 * Provides VSK5-typed properties over a CTrackManiaControlRaceScoreCard node. Each default
 * interface member casts this to the concrete class and reads or writes the matching property. On
 * read, the referenced node is cast to its VSK5 interface. On write, only null or the matching
 * GBX.NET node class is accepted. The object link list is wrapped on each read and replaced with a
 * converted node list on each write.
 */
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.TrackMania;

/// <summary>
/// Implementers other than CTrackManiaControlRaceScoreCard get InvalidCastException from these
/// members, because each member casts this.
/// </summary>
public interface ITrackManiaControlRaceScoreCardVSK5
{
    IMwCmdBlockMainVSK5? CreateScript
    {
        get => (IMwCmdBlockMainVSK5?)((GBX.NET.Engines.TrackMania.CTrackManiaControlRaceScoreCard)this).CreateScript;
        // Null clears the script. A non-null value must be a CMwCmdBlockMain node, or
        // ArgumentException is thrown before anything is stored.
        set => ((GBX.NET.Engines.TrackMania.CTrackManiaControlRaceScoreCard)this).CreateScript = value is null
            ? null
            : value as GBX.NET.Engines.MwFoundations.CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlLayoutVSK5? Layout
    {
        get => (IControlLayoutVSK5?)((GBX.NET.Engines.TrackMania.CTrackManiaControlRaceScoreCard)this).Layout;
        set => ((GBX.NET.Engines.TrackMania.CTrackManiaControlRaceScoreCard)this).Layout = value is null
            ? null
            : value as GBX.NET.Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleVSK5? LegacyStyle
    {
        get => (IControlStyleVSK5?)((GBX.NET.Engines.TrackMania.CTrackManiaControlRaceScoreCard)this).LegacyStyle;
        set => ((GBX.NET.Engines.TrackMania.CTrackManiaControlRaceScoreCard)this).LegacyStyle = value is null
            ? null
            : value as GBX.NET.Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionVSK5? Motion
    {
        get => (IMotionVSK5?)((GBX.NET.Engines.TrackMania.CTrackManiaControlRaceScoreCard)this).Motion;
        set => ((GBX.NET.Engines.TrackMania.CTrackManiaControlRaceScoreCard)this).Motion = value is null
            ? null
            : value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkVSK5>? ObjectLink
    {
        get
        {
            // Yields null when the node holds no list. Otherwise a new ScopedNodeList backed by
            // GetObjectLinkInterfaceReferences is made on each read.
            return ((GBX.NET.Engines.TrackMania.CTrackManiaControlRaceScoreCard)this).ObjectLink is not null
                ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, ISceneObjectLinkVSK5>(((GBX.NET.Engines.TrackMania.CTrackManiaControlRaceScoreCard)this).GetObjectLinkInterfaceReferences, true, "ObjectLink")
                : null;
        }
        // Replaces the stored list with a new NodeRefList built by ToNodes from value. Assigning
        // null removes the list.
        set
        {
            ((GBX.NET.Engines.TrackMania.CTrackManiaControlRaceScoreCard)this).ObjectLink = value is null
                ? null
                : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, ISceneObjectLinkVSK5>(value, false));
        }
    }
}
