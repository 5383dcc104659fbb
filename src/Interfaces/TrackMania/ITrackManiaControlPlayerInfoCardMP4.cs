/*
 * Gives MP4-typed access to a CTrackManiaControlPlayerInfoCard's Layout, LegacyStyle, Motion and
 * ObjectLink. Every accessor is a default interface member that first casts this to that concrete
 * class, so only that class can implement it without the cast throwing. Reads convert engine nodes
 * to MP4 interfaces. Writes convert back by type test, or by ToNodes for the link list.
 */
using GBX.NET.Engines.TrackMania;

namespace GBX.NET.Interfaces.TrackMania;

/// <summary>
/// Player info card.
/// </summary>
[IsImplementation(typeof(CTrackManiaControlPlayerInfoCard))]
public interface ITrackManiaControlPlayerInfoCardMP4
{
    /// <summary>
    /// [<see cref="BodyState.Parsed"/> or <see cref="BodyState.PartiallyParsed"/>] Layout
    /// </summary>
    new GBX.NET.Interfaces.Control.IControlLayoutMP4? Layout
    {
        // The explicit cast keeps null as null. A stored CControlLayout that does not implement
        // IControlLayoutMP4 throws InvalidCastException here instead of reading as absent.
        get => (GBX.NET.Interfaces.Control.IControlLayoutMP4?)((CTrackManiaControlPlayerInfoCard)this).Layout;
        // The value must be a CControlLayout itself. For example, null clears Layout, a
        // CControlLayout is stored as is, and some other IControlLayoutMP4 implementation throws
        // ArgumentException.
        set => ((CTrackManiaControlPlayerInfoCard)this).Layout = value is GBX.NET.Engines.Control.CControlLayout node ? node : value is null ? null : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// [<see cref="BodyState.Parsed"/> or <see cref="BodyState.PartiallyParsed"/>] Legacy style
    /// </summary>
    new GBX.NET.Interfaces.Control.IControlStyleMP4? LegacyStyle
    {
        // Behaves like Layout: null passes through, and a node without IControlStyleMP4 fails the
        // cast.
        get => (GBX.NET.Interfaces.Control.IControlStyleMP4?)((CTrackManiaControlPlayerInfoCard)this).LegacyStyle;
        set => ((CTrackManiaControlPlayerInfoCard)this).LegacyStyle = value is GBX.NET.Engines.Control.CControlStyle node ? node : value is null ? null : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// [<see cref="BodyState.Parsed"/> or <see cref="BodyState.PartiallyParsed"/>] Motion
    /// </summary>
    new GBX.NET.Interfaces.Motion.IMotionMP4? Motion
    {
        get => (GBX.NET.Interfaces.Motion.IMotionMP4?)((CTrackManiaControlPlayerInfoCard)this).Motion;
        set => ((CTrackManiaControlPlayerInfoCard)this).Motion = value is GBX.NET.Engines.Motion.CMotion node ? node : value is null ? null : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// [<see cref="BodyState.Parsed"/> or <see cref="BodyState.PartiallyParsed"/>] List object links
    /// </summary>
    new IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkMP4>? ObjectLink
    {
        // The null check reads the card's list once and the constructor call casts again. Each
        // non-null read allocates a fresh ScopedNodeList tied to the property name "ObjectLink".
        get => ((CTrackManiaControlPlayerInfoCard)this).ObjectLink is not null
            ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkMP4>(((CTrackManiaControlPlayerInfoCard)this).GetObjectLinkInterfaceReferences, original: true, propertyName: "ObjectLink")
            : null;
        // Assigning null sets the card's list to null. Any other list goes through ToNodes into a
        // newly constructed NodeRefList that replaces the old one.
        set => ((CTrackManiaControlPlayerInfoCard)this).ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkMP4>(value));
    }
}
