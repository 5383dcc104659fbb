/*
 * Presents a CTrackManiaControlPlayerInfoCard through MP3-typed interfaces. Each default accessor
 * casts the instance to that class and forwards to its LegacyStyle, Motion or ObjectLink member.
 * Getters narrow the stored engine node to the MP3 interface, and setters accept only a real
 * engine node or null.
 */
using GBX.NET.Engines.TrackMania;

namespace GBX.NET.Interfaces.TrackMania;

/// <summary>
/// Player info card.
/// </summary>
[IsImplementation(typeof(CTrackManiaControlPlayerInfoCard))]
public interface ITrackManiaControlPlayerInfoCardMP3
{
    /// <summary>
    /// [<see cref="BodyState.Parsed"/> or <see cref="BodyState.PartiallyParsed"/>] Legacy style
    /// </summary>
    new GBX.NET.Interfaces.Control.IControlStyleMP3? LegacyStyle
    {
        // Casting this assumes the implementer is CTrackManiaControlPlayerInfoCard. The explicit
        // result cast lets null through, but if the stored node lacks IControlStyleMP3 it throws
        // InvalidCastException rather than returning null.
        get => (GBX.NET.Interfaces.Control.IControlStyleMP3?)((CTrackManiaControlPlayerInfoCard)this).LegacyStyle;
        // Only a CControlStyle instance is stored. Null clears the style, and any other
        // IControlStyleMP3 implementation throws ArgumentException.
        set => ((CTrackManiaControlPlayerInfoCard)this).LegacyStyle = value is GBX.NET.Engines.Control.CControlStyle node ? node : value is null ? null : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// [<see cref="BodyState.Parsed"/> or <see cref="BodyState.PartiallyParsed"/>] Motion
    /// </summary>
    new GBX.NET.Interfaces.Motion.IMotionMP3? Motion
    {
        get => (GBX.NET.Interfaces.Motion.IMotionMP3?)((CTrackManiaControlPlayerInfoCard)this).Motion;
        set => ((CTrackManiaControlPlayerInfoCard)this).Motion = value is GBX.NET.Engines.Motion.CMotion node ? node : value is null ? null : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// [<see cref="BodyState.Parsed"/> or <see cref="BodyState.PartiallyParsed"/>] List object links
    /// </summary>
    new IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkMP3>? ObjectLink
    {
        // A null list on the card reads as null, not as an empty list. Otherwise every read builds
        // a new ScopedNodeList over GetObjectLinkInterfaceReferences.
        get => ((CTrackManiaControlPlayerInfoCard)this).ObjectLink is not null
            ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkMP3>(((CTrackManiaControlPlayerInfoCard)this).GetObjectLinkInterfaceReferences, original: true, propertyName: "ObjectLink")
            : null;
        // Null clears the links. Otherwise the ToNodes result is wrapped in a new NodeRefList, so
        // the card never holds the list object passed in.
        set => ((CTrackManiaControlPlayerInfoCard)this).ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkMP3>(value));
    }
}
