/*
 * Gives TMT-typed access to the Layout, LegacyStyle, Motion and ObjectLink members of a
 * CTrackManiaControlPlayerInfoCard. The accessors are default interface members that cast this to
 * that class before forwarding. Single nodes are cast to the TMT interfaces on read and
 * type-tested against the engine class on write. The link list is wrapped on read and rebuilt as a
 * NodeRefList on write.
 */
using GBX.NET.Engines.TrackMania;

namespace GBX.NET.Interfaces.TrackMania;

/// <summary>
/// Player info card.
/// </summary>
[IsImplementation(typeof(CTrackManiaControlPlayerInfoCard))]
public interface ITrackManiaControlPlayerInfoCardTMT
{
    /// <summary>
    /// [<see cref="BodyState.Parsed"/> or <see cref="BodyState.PartiallyParsed"/>] Layout
    /// </summary>
    new GBX.NET.Interfaces.Control.IControlLayoutTMT? Layout
    {
        // The cast of this needs a CTrackManiaControlPlayerInfoCard. A stored layout lacking
        // IControlLayoutTMT throws InvalidCastException, while null reads as null.
        get => (GBX.NET.Interfaces.Control.IControlLayoutTMT?)((CTrackManiaControlPlayerInfoCard)this).Layout;
        // Example: assigning null clears Layout, assigning a CControlLayout stores it, and
        // assigning any other IControlLayoutTMT throws ArgumentException.
        set => ((CTrackManiaControlPlayerInfoCard)this).Layout = value is GBX.NET.Engines.Control.CControlLayout node ? node : value is null ? null : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// [<see cref="BodyState.Parsed"/> or <see cref="BodyState.PartiallyParsed"/>] Legacy style
    /// </summary>
    new GBX.NET.Interfaces.Control.IControlStyleTMT? LegacyStyle
    {
        // Null passes through, and a style node without IControlStyleTMT fails the explicit cast.
        get => (GBX.NET.Interfaces.Control.IControlStyleTMT?)((CTrackManiaControlPlayerInfoCard)this).LegacyStyle;
        set => ((CTrackManiaControlPlayerInfoCard)this).LegacyStyle = value is GBX.NET.Engines.Control.CControlStyle node ? node : value is null ? null : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// [<see cref="BodyState.Parsed"/> or <see cref="BodyState.PartiallyParsed"/>] Motion
    /// </summary>
    new GBX.NET.Interfaces.Motion.IMotionTMT? Motion
    {
        get => (GBX.NET.Interfaces.Motion.IMotionTMT?)((CTrackManiaControlPlayerInfoCard)this).Motion;
        set => ((CTrackManiaControlPlayerInfoCard)this).Motion = value is GBX.NET.Engines.Motion.CMotion node ? node : value is null ? null : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// [<see cref="BodyState.Parsed"/> or <see cref="BodyState.PartiallyParsed"/>] List object links
    /// </summary>
    new IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMT>? ObjectLink
    {
        // A null link list reads as null. Otherwise every access allocates a new ScopedNodeList
        // over GetObjectLinkInterfaceReferences, labelled "ObjectLink".
        get => ((CTrackManiaControlPlayerInfoCard)this).ObjectLink is not null
            ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMT>(((CTrackManiaControlPlayerInfoCard)this).GetObjectLinkInterfaceReferences, original: true, propertyName: "ObjectLink")
            : null;
        // Null sets the card's list to null. Otherwise ToNodes converts the TMT interfaces for a
        // new NodeRefList, which replaces whatever list the card held.
        set => ((CTrackManiaControlPlayerInfoCard)this).ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMT>(value));
    }
}
