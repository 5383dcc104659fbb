/*
 * Exposes a CTrackManiaControlPlayerInfoCard through VSK5-typed interfaces for CreateScript,
 * Layout, LegacyStyle, Motion and ObjectLink. Each default accessor casts this to the concrete
 * card and forwards to the same-named member there. Reading narrows the engine node to its VSK5
 * interface. Writing requires the engine class or null, and the link list is converted back to
 * nodes through NodeInterfaceReferences.ToNodes.
 */
using GBX.NET.Engines.TrackMania;

namespace GBX.NET.Interfaces.TrackMania;

/// <summary>
/// Player info card.
/// </summary>
[IsImplementation(typeof(CTrackManiaControlPlayerInfoCard))]
public interface ITrackManiaControlPlayerInfoCardVSK5
{
    /// <summary>
    /// [<see cref="BodyState.Parsed"/> or <see cref="BodyState.PartiallyParsed"/>] Create script command
    /// </summary>
    new GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainVSK5? CreateScript
    {
        // Null stays null. A CMwCmdBlockMain not implementing IMwCmdBlockMainVSK5 makes this
        // explicit cast throw InvalidCastException.
        get => (GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainVSK5?)((CTrackManiaControlPlayerInfoCard)this).CreateScript;
        // The is-test targets CMwCmdBlockMain, so an IMwCmdBlockMainVSK5 from any other class
        // throws ArgumentException. Null clears the script.
        set => ((CTrackManiaControlPlayerInfoCard)this).CreateScript = value is GBX.NET.Engines.MwFoundations.CMwCmdBlockMain node ? node : value is null ? null : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// [<see cref="BodyState.Parsed"/> or <see cref="BodyState.PartiallyParsed"/>] Layout
    /// </summary>
    new GBX.NET.Interfaces.Control.IControlLayoutVSK5? Layout
    {
        // Explicit cast: null passes, and a layout node without IControlLayoutVSK5 throws.
        get => (GBX.NET.Interfaces.Control.IControlLayoutVSK5?)((CTrackManiaControlPlayerInfoCard)this).Layout;
        // Only a CControlLayout is stored. Null clears the layout, and other IControlLayoutVSK5
        // types are rejected with ArgumentException.
        set => ((CTrackManiaControlPlayerInfoCard)this).Layout = value is GBX.NET.Engines.Control.CControlLayout node ? node : value is null ? null : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// [<see cref="BodyState.Parsed"/> or <see cref="BodyState.PartiallyParsed"/>] Legacy style
    /// </summary>
    new GBX.NET.Interfaces.Control.IControlStyleVSK5? LegacyStyle
    {
        get => (GBX.NET.Interfaces.Control.IControlStyleVSK5?)((CTrackManiaControlPlayerInfoCard)this).LegacyStyle;
        set => ((CTrackManiaControlPlayerInfoCard)this).LegacyStyle = value is GBX.NET.Engines.Control.CControlStyle node ? node : value is null ? null : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// [<see cref="BodyState.Parsed"/> or <see cref="BodyState.PartiallyParsed"/>] Motion
    /// </summary>
    new GBX.NET.Interfaces.Motion.IMotionVSK5? Motion
    {
        get => (GBX.NET.Interfaces.Motion.IMotionVSK5?)((CTrackManiaControlPlayerInfoCard)this).Motion;
        // Example: null clears Motion, a CMotion is stored as is, and another IMotionVSK5
        // implementation throws ArgumentException.
        set => ((CTrackManiaControlPlayerInfoCard)this).Motion = value is GBX.NET.Engines.Motion.CMotion node ? node : value is null ? null : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// [<see cref="BodyState.Parsed"/> or <see cref="BodyState.PartiallyParsed"/>] List object links
    /// </summary>
    new IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkVSK5>? ObjectLink
    {
        // Reads null when the card has no list. Otherwise a fresh ScopedNodeList is built per read
        // from GetObjectLinkInterfaceReferences, with the property name "ObjectLink".
        get => ((CTrackManiaControlPlayerInfoCard)this).ObjectLink is not null
            ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkVSK5>(((CTrackManiaControlPlayerInfoCard)this).GetObjectLinkInterfaceReferences, original: true, propertyName: "ObjectLink")
            : null;
        // Null clears the links. A non-null list is turned into CSceneObjectLink nodes by ToNodes
        // and stored in a new NodeRefList rather than as the given list.
        set => ((CTrackManiaControlPlayerInfoCard)this).ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkVSK5>(value));
    }
}
