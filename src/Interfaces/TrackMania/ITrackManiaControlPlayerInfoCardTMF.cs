/*
 * Maps a CTrackManiaControlPlayerInfoCard onto TMF-typed interfaces for CreateScript, Layout,
 * LegacyStyle, Motion and ObjectLink. Every default accessor casts this to the concrete card, so
 * any other implementer gets InvalidCastException on first use. Getters cast stored engine nodes
 * to TMF interfaces. Setters accept only the matching engine class or null, and rebuild the object
 * link list through ToNodes.
 */
using GBX.NET.Engines.TrackMania;

namespace GBX.NET.Interfaces.TrackMania;

/// <summary>
/// Player info card.
/// </summary>
[IsImplementation(typeof(CTrackManiaControlPlayerInfoCard))]
public interface ITrackManiaControlPlayerInfoCardTMF
{
    /// <summary>
    /// [<see cref="BodyState.Parsed"/> or <see cref="BodyState.PartiallyParsed"/>] Create script command
    /// </summary>
    new GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMF? CreateScript
    {
        // Returns null when no script is stored. A CMwCmdBlockMain that does not implement
        // IMwCmdBlockMainTMF throws InvalidCastException rather than yielding null.
        get => (GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMF?)((CTrackManiaControlPlayerInfoCard)this).CreateScript;
        // The value must be a CMwCmdBlockMain itself. Null clears CreateScript, and any other
        // IMwCmdBlockMainTMF throws ArgumentException naming the value parameter.
        set => ((CTrackManiaControlPlayerInfoCard)this).CreateScript = value is GBX.NET.Engines.MwFoundations.CMwCmdBlockMain node ? node : value is null ? null : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// [<see cref="BodyState.Parsed"/> or <see cref="BodyState.PartiallyParsed"/>] Layout
    /// </summary>
    new GBX.NET.Interfaces.Control.IControlLayoutTMF? Layout
    {
        // Explicit cast: null passes, and a node without IControlLayoutTMF throws.
        get => (GBX.NET.Interfaces.Control.IControlLayoutTMF?)((CTrackManiaControlPlayerInfoCard)this).Layout;
        set => ((CTrackManiaControlPlayerInfoCard)this).Layout = value is GBX.NET.Engines.Control.CControlLayout node ? node : value is null ? null : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// [<see cref="BodyState.Parsed"/> or <see cref="BodyState.PartiallyParsed"/>] Legacy style
    /// </summary>
    new GBX.NET.Interfaces.Control.IControlStyleTMF? LegacyStyle
    {
        get => (GBX.NET.Interfaces.Control.IControlStyleTMF?)((CTrackManiaControlPlayerInfoCard)this).LegacyStyle;
        // A CControlStyle is stored unchanged, null clears it, and a foreign IControlStyleTMF
        // implementation throws ArgumentException.
        set => ((CTrackManiaControlPlayerInfoCard)this).LegacyStyle = value is GBX.NET.Engines.Control.CControlStyle node ? node : value is null ? null : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// [<see cref="BodyState.Parsed"/> or <see cref="BodyState.PartiallyParsed"/>] Motion
    /// </summary>
    new GBX.NET.Interfaces.Motion.IMotionTMF? Motion
    {
        get => (GBX.NET.Interfaces.Motion.IMotionTMF?)((CTrackManiaControlPlayerInfoCard)this).Motion;
        set => ((CTrackManiaControlPlayerInfoCard)this).Motion = value is GBX.NET.Engines.Motion.CMotion node ? node : value is null ? null : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// [<see cref="BodyState.Parsed"/> or <see cref="BodyState.PartiallyParsed"/>] List object links
    /// </summary>
    new IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMF>? ObjectLink
    {
        // When the card's ObjectLink is null the property returns null, not an empty list.
        // Otherwise a new ScopedNodeList is created on every read from the card's
        // GetObjectLinkInterfaceReferences method.
        get => ((CTrackManiaControlPlayerInfoCard)this).ObjectLink is not null
            ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMF>(((CTrackManiaControlPlayerInfoCard)this).GetObjectLinkInterfaceReferences, original: true, propertyName: "ObjectLink")
            : null;
        // Null clears the card's links. A non-null list is passed through ToNodes and stored as a
        // newly constructed NodeRefList, never as the list object given.
        set => ((CTrackManiaControlPlayerInfoCard)this).ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMF>(value));
    }
}
