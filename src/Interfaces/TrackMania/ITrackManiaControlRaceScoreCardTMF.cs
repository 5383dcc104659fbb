/*
 * Presents a CTrackManiaControlRaceScoreCard node through TMF-typed members. Each default
 * interface member casts this to the concrete node class and forwards the read or write to that
 * class's property of the same name. Getters cast the stored node to the matching TMF interface.
 * Setters accept null or a GBX.NET node of the expected class. The ObjectLink list is wrapped on
 * read and rebuilt on write.
 */
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.TrackMania;

/// <summary>
/// The members only work when the implementer derives from CTrackManiaControlRaceScoreCard; for any
/// other implementer the cast of this throws InvalidCastException.
/// </summary>
public interface ITrackManiaControlRaceScoreCardTMF
{
    IMwCmdBlockMainTMF? CreateScript
    {
        get => (IMwCmdBlockMainTMF?)((GBX.NET.Engines.TrackMania.CTrackManiaControlRaceScoreCard)this).CreateScript;
        // Null clears the reference. A non-null value that is not a CMwCmdBlockMain fails the
        // as-cast, so ArgumentException is thrown and nothing is stored.
        set => ((GBX.NET.Engines.TrackMania.CTrackManiaControlRaceScoreCard)this).CreateScript = value is null
            ? null
            : value as GBX.NET.Engines.MwFoundations.CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlLayoutTMF? Layout
    {
        get => (IControlLayoutTMF?)((GBX.NET.Engines.TrackMania.CTrackManiaControlRaceScoreCard)this).Layout;
        set => ((GBX.NET.Engines.TrackMania.CTrackManiaControlRaceScoreCard)this).Layout = value is null
            ? null
            : value as GBX.NET.Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTMF? LegacyStyle
    {
        get => (IControlStyleTMF?)((GBX.NET.Engines.TrackMania.CTrackManiaControlRaceScoreCard)this).LegacyStyle;
        set => ((GBX.NET.Engines.TrackMania.CTrackManiaControlRaceScoreCard)this).LegacyStyle = value is null
            ? null
            : value as GBX.NET.Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionTMF? Motion
    {
        get => (IMotionTMF?)((GBX.NET.Engines.TrackMania.CTrackManiaControlRaceScoreCard)this).Motion;
        set => ((GBX.NET.Engines.TrackMania.CTrackManiaControlRaceScoreCard)this).Motion = value is null
            ? null
            : value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkTMF>? ObjectLink
    {
        get
        {
            // A null underlying list gives null here. Otherwise every read builds a new
            // ScopedNodeList over GetObjectLinkInterfaceReferences.
            return ((GBX.NET.Engines.TrackMania.CTrackManiaControlRaceScoreCard)this).ObjectLink is not null
                ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMF>(((GBX.NET.Engines.TrackMania.CTrackManiaControlRaceScoreCard)this).GetObjectLinkInterfaceReferences, true, "ObjectLink")
                : null;
        }
        // The whole list is replaced: ToNodes turns the items back into CSceneObjectLink nodes,
        // and they go into a new NodeRefList.
        set
        {
            ((GBX.NET.Engines.TrackMania.CTrackManiaControlRaceScoreCard)this).ObjectLink = value is null
                ? null
                : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMF>(value, false));
        }
    }
}
