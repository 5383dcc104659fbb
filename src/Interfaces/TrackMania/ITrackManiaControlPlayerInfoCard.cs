/*
 * Exposes a CTrackManiaControlPlayerInfoCard node through five views, TM10, TMPU, TMSX, TMNESWC
 * and TMU, each with CreateScript, Layout, LegacyStyle, Motion and ObjectLink. No view stores
 * data. Each default property body casts the implementing object to
 * CTrackManiaControlPlayerInfoCard and reads or writes that node's field, so all five views share
 * one state. Setters take null or a concrete library node and reject any other implementation of
 * the interface type with an ArgumentException. The views differ only in the interface types they
 * hand out, so their accessor bodies stay consistent only if they are edited together.
 */
using GBX.NET.Engines.TrackMania;

namespace GBX.NET.Interfaces.TrackMania;

/// <summary>
/// Every member casts this to CTrackManiaControlPlayerInfoCard, so the view works only on that
/// class or a subclass. Any other implementer fails with InvalidCastException on first use.
/// </summary>
public interface ITrackManiaControlPlayerInfoCardTM10
{
    /// <summary>
    /// The getter returns the stored CMwCmdBlockMain itself as the TM10 interface, so it is the
    /// same object the other views return.
    /// </summary>
    public MwFoundations.IMwCmdBlockMainTM10? CreateScript
    {
        get => ((CTrackManiaControlPlayerInfoCard)this).CreateScript;
        // Example: assigning null stores null, and assigning a CMwCmdBlockMain stores that node.
        // Assigning any other IMwCmdBlockMainTM10 makes as return null, and ?? then throws an
        // ArgumentException with parameter name value, leaving the field unchanged.
        set => ((CTrackManiaControlPlayerInfoCard)this).CreateScript = value is null ? null : value as Engines.MwFoundations.CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    public Control.IControlLayoutTM10? Layout
    {
        get => ((CTrackManiaControlPlayerInfoCard)this).Layout;
        set => ((CTrackManiaControlPlayerInfoCard)this).Layout = value is null ? null : value as Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    public Control.IControlStyleTM10? LegacyStyle
    {
        get => ((CTrackManiaControlPlayerInfoCard)this).LegacyStyle;
        set => ((CTrackManiaControlPlayerInfoCard)this).LegacyStyle = value is null ? null : value as Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    public Motion.IMotionTM10? Motion
    {
        get => ((CTrackManiaControlPlayerInfoCard)this).Motion;
        // Motion follows the same rule, with CMotion as the only accepted node type.
        set => ((CTrackManiaControlPlayerInfoCard)this).Motion = value is null ? null : value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    public IReadOnlyList<Scene.ISceneObjectLinkTM10>? ObjectLink
    {
        // When the stored list is null this returns null rather than an empty list. Otherwise
        // every read constructs a fresh ScopedNodeList, fed by GetObjectLinkInterfaceReferences
        // with original: true and the property name, so two reads do not return the same wrapper
        // object.
        get => ((CTrackManiaControlPlayerInfoCard)this).ObjectLink is not null ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkTM10>(((CTrackManiaControlPlayerInfoCard)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)) : null;
        // Null clears the list. A non-null list is converted by NodeInterfaceReferences.ToNodes
        // into CSceneObjectLink nodes and stored in a new collection of the field's type.
        set => ((CTrackManiaControlPlayerInfoCard)this).ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkTM10>(value));
    }
}

/// <summary>
/// The TMPU view repeats the TM10 members with TMPU interface types over the same fields.
/// </summary>
public interface ITrackManiaControlPlayerInfoCardTMPU
{
    public MwFoundations.IMwCmdBlockMainTMPU? CreateScript
    {
        get => ((CTrackManiaControlPlayerInfoCard)this).CreateScript;
        // Same rule as the TM10 CreateScript setter: only a CMwCmdBlockMain or null gets through,
        // and the throw happens before the field is touched.
        set => ((CTrackManiaControlPlayerInfoCard)this).CreateScript = value is null ? null : value as Engines.MwFoundations.CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    public Control.IControlLayoutTMPU? Layout
    {
        get => ((CTrackManiaControlPlayerInfoCard)this).Layout;
        set => ((CTrackManiaControlPlayerInfoCard)this).Layout = value is null ? null : value as Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    public Control.IControlStyleTMPU? LegacyStyle
    {
        get => ((CTrackManiaControlPlayerInfoCard)this).LegacyStyle;
        set => ((CTrackManiaControlPlayerInfoCard)this).LegacyStyle = value is null ? null : value as Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    public Motion.IMotionTMPU? Motion
    {
        get => ((CTrackManiaControlPlayerInfoCard)this).Motion;
        set => ((CTrackManiaControlPlayerInfoCard)this).Motion = value is null ? null : value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    public IReadOnlyList<Scene.ISceneObjectLinkTMPU>? ObjectLink
    {
        // Same null-preserving wrapper as in the TM10 view, typed for ISceneObjectLinkTMPU.
        get => ((CTrackManiaControlPlayerInfoCard)this).ObjectLink is not null ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkTMPU>(((CTrackManiaControlPlayerInfoCard)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)) : null;
        set => ((CTrackManiaControlPlayerInfoCard)this).ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkTMPU>(value));
    }
}

/// <summary>
/// The TMSX view reads the same fields, so its LegacyStyle is the same CControlStyle node a TM10 or
/// TMU caller sees.
/// </summary>
public interface ITrackManiaControlPlayerInfoCardTMSX
{
    public MwFoundations.IMwCmdBlockMainTMSX? CreateScript
    {
        get => ((CTrackManiaControlPlayerInfoCard)this).CreateScript;
        set => ((CTrackManiaControlPlayerInfoCard)this).CreateScript = value is null ? null : value as Engines.MwFoundations.CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    public Control.IControlLayoutTMSX? Layout
    {
        get => ((CTrackManiaControlPlayerInfoCard)this).Layout;
        set => ((CTrackManiaControlPlayerInfoCard)this).Layout = value is null ? null : value as Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    public Control.IControlStyleTMSX? LegacyStyle
    {
        get => ((CTrackManiaControlPlayerInfoCard)this).LegacyStyle;
        // A style set here must be a CControlStyle, and setting null clears it for every view at
        // once.
        set => ((CTrackManiaControlPlayerInfoCard)this).LegacyStyle = value is null ? null : value as Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    public Motion.IMotionTMSX? Motion
    {
        get => ((CTrackManiaControlPlayerInfoCard)this).Motion;
        set => ((CTrackManiaControlPlayerInfoCard)this).Motion = value is null ? null : value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    public IReadOnlyList<Scene.ISceneObjectLinkTMSX>? ObjectLink
    {
        get => ((CTrackManiaControlPlayerInfoCard)this).ObjectLink is not null ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkTMSX>(((CTrackManiaControlPlayerInfoCard)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)) : null;
        set => ((CTrackManiaControlPlayerInfoCard)this).ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkTMSX>(value));
    }
}

/// <summary>
/// The TMNESWC view behaves the same as the other four, apart from its interface types.
/// </summary>
public interface ITrackManiaControlPlayerInfoCardTMNESWC
{
    public MwFoundations.IMwCmdBlockMainTMNESWC? CreateScript
    {
        get => ((CTrackManiaControlPlayerInfoCard)this).CreateScript;
        set => ((CTrackManiaControlPlayerInfoCard)this).CreateScript = value is null ? null : value as Engines.MwFoundations.CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    public Control.IControlLayoutTMNESWC? Layout
    {
        get => ((CTrackManiaControlPlayerInfoCard)this).Layout;
        // Only a CControlLayout passes the as check; any other IControlLayoutTMNESWC raises an
        // ArgumentException.
        set => ((CTrackManiaControlPlayerInfoCard)this).Layout = value is null ? null : value as Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    public Control.IControlStyleTMNESWC? LegacyStyle
    {
        get => ((CTrackManiaControlPlayerInfoCard)this).LegacyStyle;
        set => ((CTrackManiaControlPlayerInfoCard)this).LegacyStyle = value is null ? null : value as Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    public Motion.IMotionTMNESWC? Motion
    {
        get => ((CTrackManiaControlPlayerInfoCard)this).Motion;
        set => ((CTrackManiaControlPlayerInfoCard)this).Motion = value is null ? null : value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    public IReadOnlyList<Scene.ISceneObjectLinkTMNESWC>? ObjectLink
    {
        // Returns null for a null list, or else a new ScopedNodeList typed for
        // ISceneObjectLinkTMNESWC on each read.
        get => ((CTrackManiaControlPlayerInfoCard)this).ObjectLink is not null ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkTMNESWC>(((CTrackManiaControlPlayerInfoCard)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)) : null;
        set => ((CTrackManiaControlPlayerInfoCard)this).ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkTMNESWC>(value));
    }
}

/// <summary>
/// The TMU view, last of the five, with the same members and null-or-concrete-node rule.
/// </summary>
public interface ITrackManiaControlPlayerInfoCardTMU
{
    public MwFoundations.IMwCmdBlockMainTMU? CreateScript
    {
        get => ((CTrackManiaControlPlayerInfoCard)this).CreateScript;
        set => ((CTrackManiaControlPlayerInfoCard)this).CreateScript = value is null ? null : value as Engines.MwFoundations.CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    public Control.IControlLayoutTMU? Layout
    {
        get => ((CTrackManiaControlPlayerInfoCard)this).Layout;
        // Writing a layout here replaces the one every other view reads, since all views share the
        // node's field.
        set => ((CTrackManiaControlPlayerInfoCard)this).Layout = value is null ? null : value as Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    public Control.IControlStyleTMU? LegacyStyle
    {
        get => ((CTrackManiaControlPlayerInfoCard)this).LegacyStyle;
        set => ((CTrackManiaControlPlayerInfoCard)this).LegacyStyle = value is null ? null : value as Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    public Motion.IMotionTMU? Motion
    {
        get => ((CTrackManiaControlPlayerInfoCard)this).Motion;
        set => ((CTrackManiaControlPlayerInfoCard)this).Motion = value is null ? null : value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    public IReadOnlyList<Scene.ISceneObjectLinkTMU>? ObjectLink
    {
        get => ((CTrackManiaControlPlayerInfoCard)this).ObjectLink is not null ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkTMU>(((CTrackManiaControlPlayerInfoCard)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)) : null;
        // A null list stores null, and a non-null one becomes a new collection of converted
        // CSceneObjectLink nodes, as in the other views.
        set => ((CTrackManiaControlPlayerInfoCard)this).ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkTMU>(value));
    }
}
