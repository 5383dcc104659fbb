/*
 * Exposes a CTrackManiaControlMatchSettingsCard node through two views, MP4 and TM2020, whose
 * default property bodies store nothing and read or write the node's own fields. Both views share
 * one state, so a write through one is seen by the other. Setters accept only null or the
 * library's concrete node types.
 */
using GBX.NET.Engines.TrackMania;

namespace GBX.NET.Interfaces.TrackMania;

/// <summary>
/// Every member casts this to CTrackManiaControlMatchSettingsCard, so any other implementer gets an
/// InvalidCastException on first access.
/// </summary>
public interface ITrackManiaControlMatchSettingsCardMP4
{
    public Control.IControlLayoutMP4? Layout
    {
        get => ((CTrackManiaControlMatchSettingsCard)this).Layout;
        // Null clears the field. Any other value must be a CControlLayout; otherwise as yields
        // null and ?? throws an ArgumentException naming value before anything is assigned.
        set => ((CTrackManiaControlMatchSettingsCard)this).Layout = value is null ? null : value as Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    public Control.IControlStyleMP4? LegacyStyle
    {
        get => ((CTrackManiaControlMatchSettingsCard)this).LegacyStyle;
        set => ((CTrackManiaControlMatchSettingsCard)this).LegacyStyle = value is null ? null : value as Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    public Motion.IMotionMP4? Motion
    {
        get => ((CTrackManiaControlMatchSettingsCard)this).Motion;
        set => ((CTrackManiaControlMatchSettingsCard)this).Motion = value is null ? null : value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    public IReadOnlyList<Scene.ISceneObjectLinkMP4>? ObjectLink
    {
        // A null ObjectLink reads as null. Otherwise each read builds a new ScopedNodeList over
        // GetObjectLinkInterfaceReferences instead of returning the stored list.
        get => ((CTrackManiaControlMatchSettingsCard)this).ObjectLink is not null ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkMP4>(((CTrackManiaControlMatchSettingsCard)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)) : null;
        // ToNodes turns the interfaces into CSceneObjectLink nodes, and a new collection of the
        // field's type holds them.
        set => ((CTrackManiaControlMatchSettingsCard)this).ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkMP4>(value));
    }
}

/// <summary>
/// Same null-or-concrete-node rule as the MP4 view, but without an ObjectLink member.
/// </summary>
public interface ITrackManiaControlMatchSettingsCardTM2020
{
    public Control.IControlLayoutTM2020? Layout
    {
        get => ((CTrackManiaControlMatchSettingsCard)this).Layout;
        set => ((CTrackManiaControlMatchSettingsCard)this).Layout = value is null ? null : value as Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    public Control.IControlStyleTM2020? LegacyStyle
    {
        get => ((CTrackManiaControlMatchSettingsCard)this).LegacyStyle;
        set => ((CTrackManiaControlMatchSettingsCard)this).LegacyStyle = value is null ? null : value as Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    public Motion.IMotionTM2020? Motion
    {
        get => ((CTrackManiaControlMatchSettingsCard)this).Motion;
        set => ((CTrackManiaControlMatchSettingsCard)this).Motion = value is null ? null : value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
