/*
 * Exposes a CTrackManiaControlPlayerInfoCard through TM2020-typed Layout, LegacyStyle and Motion
 * properties, and no link list. Each accessor casts this to the concrete card, then casts between
 * the engine node and the TM2020 interface.
 */
using GBX.NET.Engines.TrackMania;

namespace GBX.NET.Interfaces.TrackMania;

/// <summary>
/// Player info card.
/// </summary>
[IsImplementation(typeof(CTrackManiaControlPlayerInfoCard))]
public interface ITrackManiaControlPlayerInfoCardTM2020
{
    /// <summary>
    /// [<see cref="BodyState.Parsed"/> or <see cref="BodyState.PartiallyParsed"/>] Layout
    /// </summary>
    new GBX.NET.Interfaces.Control.IControlLayoutTM2020? Layout
    {
        // Null stays null. A layout node that does not implement IControlLayoutTM2020 makes the
        // explicit cast throw InvalidCastException.
        get => (GBX.NET.Interfaces.Control.IControlLayoutTM2020?)((CTrackManiaControlPlayerInfoCard)this).Layout;
        // The type test is on the engine class, so any IControlLayoutTM2020 that is not a
        // CControlLayout is rejected with ArgumentException. Null clears the layout.
        set => ((CTrackManiaControlPlayerInfoCard)this).Layout = value is GBX.NET.Engines.Control.CControlLayout node ? node : value is null ? null : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// [<see cref="BodyState.Parsed"/> or <see cref="BodyState.PartiallyParsed"/>] Legacy style
    /// </summary>
    new GBX.NET.Interfaces.Control.IControlStyleTM2020? LegacyStyle
    {
        get => (GBX.NET.Interfaces.Control.IControlStyleTM2020?)((CTrackManiaControlPlayerInfoCard)this).LegacyStyle;
        set => ((CTrackManiaControlPlayerInfoCard)this).LegacyStyle = value is GBX.NET.Engines.Control.CControlStyle node ? node : value is null ? null : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// [<see cref="BodyState.Parsed"/> or <see cref="BodyState.PartiallyParsed"/>] Motion
    /// </summary>
    new GBX.NET.Interfaces.Motion.IMotionTM2020? Motion
    {
        // Same pattern as Layout: the cast preserves null and throws for a CMotion lacking
        // IMotionTM2020.
        get => (GBX.NET.Interfaces.Motion.IMotionTM2020?)((CTrackManiaControlPlayerInfoCard)this).Motion;
        set => ((CTrackManiaControlPlayerInfoCard)this).Motion = value is GBX.NET.Engines.Motion.CMotion node ? node : value is null ? null : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
