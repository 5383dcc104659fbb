/*
 * Exposes one CTrackManiaControlScores node through several game-specific interfaces, each showing
 * its child nodes as that game's interface types. Every property is a default interface member: it
 * casts this to CTrackManiaControlScores and reads or writes the node's own property, so all the
 * interfaces share that node's state and none stores anything itself. Getters cast the stored node
 * to the requested interface, and setters accept null or an actual GBX.NET node and reject any
 * other implementation. The ObjectLink list is wrapped on read and rebuilt as a node list on
 * write.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Engines.TrackMania;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;
using GBX.NET.Interfaces.TrackMania;

#pragma warning disable

namespace GBX.NET.Interfaces.TrackMania;

/// <summary>
/// Only an object that really is a CTrackManiaControlScores can use these members, because every
/// body casts this to that class and would throw InvalidCastException for any other implementer.
/// </summary>
public interface ITrackManiaControlScoresTMU
{
    public IMwCmdBlockMainTMU? CreateScript
    {
        // Casting a null reference to an interface yields null, so the ! only quiets the nullable
        // warning; a stored node that does not implement the interface throws InvalidCastException
        // instead.
        get => (IMwCmdBlockMainTMU)((CTrackManiaControlScores)this).CreateScript!;
        // The as cast binds inside the non-null branch, so null clears the property, a
        // CMwCmdBlockMain is stored as is, and any other object implementing the interface raises
        // ArgumentException.
        set => ((CTrackManiaControlScores)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IControlLayoutTMU? Layout
    {
        get => (IControlLayoutTMU)((CTrackManiaControlScores)this).Layout!;
        // The same null, accept or throw pattern as CreateScript, here requiring a CControlLayout.
        set => ((CTrackManiaControlScores)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IControlStyleTMU? LegacyStyle
    {
        get => (IControlStyleTMU)((CTrackManiaControlScores)this).LegacyStyle!;
        set => ((CTrackManiaControlScores)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IMotionTMU? Motion
    {
        get => (IMotionTMU)((CTrackManiaControlScores)this).Motion!;
        set => ((CTrackManiaControlScores)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Unlike the single-node properties, this is exposed as a read-only list of interface views
    /// over the node's CSceneObjectLink entries.
    /// </summary>
    public IReadOnlyList<ISceneObjectLinkTMU>? ObjectLink
    {
        // Null in the node gives null here; otherwise each read builds a new ScopedNodeList from
        // the node's GetObjectLinkInterfaceReferences method, so the result is not cached between
        // reads.
        get => ((CTrackManiaControlScores)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(((CTrackManiaControlScores)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
        // Assigning replaces the node's whole ObjectLink with a new NodeRefList built by
        // NodeInterfaceReferences.ToNodes from the given items; null clears it.
        set => ((CTrackManiaControlScores)this).ObjectLink = value is not null ? new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>(value, false)) : null;
    }
}

/// <summary>
/// Same set of members as the TMU interface, with the VSK5 interface types in every signature.
/// </summary>
public interface ITrackManiaControlScoresVSK5
{
    public IMwCmdBlockMainVSK5? CreateScript
    {
        get => (IMwCmdBlockMainVSK5)((CTrackManiaControlScores)this).CreateScript!;
        set => ((CTrackManiaControlScores)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IControlLayoutVSK5? Layout
    {
        get => (IControlLayoutVSK5)((CTrackManiaControlScores)this).Layout!;
        set => ((CTrackManiaControlScores)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IControlStyleVSK5? LegacyStyle
    {
        get => (IControlStyleVSK5)((CTrackManiaControlScores)this).LegacyStyle!;
        set => ((CTrackManiaControlScores)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IMotionVSK5? Motion
    {
        get => (IMotionVSK5)((CTrackManiaControlScores)this).Motion!;
        set => ((CTrackManiaControlScores)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IReadOnlyList<ISceneObjectLinkVSK5>? ObjectLink
    {
        // Only the interface type argument changes from the TMU form; both wrap the same node
        // list.
        get => ((CTrackManiaControlScores)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(((CTrackManiaControlScores)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
        set => ((CTrackManiaControlScores)this).ObjectLink = value is not null ? new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>(value, false)) : null;
    }
}

/// <summary>
/// Same five members again, typed to the TMF interfaces, so one node can be viewed as TMU, VSK5 or
/// TMF at once.
/// </summary>
public interface ITrackManiaControlScoresTMF
{
    public IMwCmdBlockMainTMF? CreateScript
    {
        get => (IMwCmdBlockMainTMF)((CTrackManiaControlScores)this).CreateScript!;
        set => ((CTrackManiaControlScores)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IControlLayoutTMF? Layout
    {
        get => (IControlLayoutTMF)((CTrackManiaControlScores)this).Layout!;
        set => ((CTrackManiaControlScores)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IControlStyleTMF? LegacyStyle
    {
        get => (IControlStyleTMF)((CTrackManiaControlScores)this).LegacyStyle!;
        set => ((CTrackManiaControlScores)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IMotionTMF? Motion
    {
        get => (IMotionTMF)((CTrackManiaControlScores)this).Motion!;
        set => ((CTrackManiaControlScores)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IReadOnlyList<ISceneObjectLinkTMF>? ObjectLink
    {
        get => ((CTrackManiaControlScores)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(((CTrackManiaControlScores)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
        set => ((CTrackManiaControlScores)this).ObjectLink = value is not null ? new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(value, false)) : null;
    }
}

/// <summary>
/// This variant has no CreateScript or Layout, only LegacyStyle, Motion and ObjectLink.
/// </summary>
public interface ITrackManiaControlScoresMP3
{
    public IControlStyleMP3? LegacyStyle
    {
        get => (IControlStyleMP3)((CTrackManiaControlScores)this).LegacyStyle!;
        // Writing through this interface changes the same LegacyStyle field seen through every
        // other variant.
        set => ((CTrackManiaControlScores)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IMotionMP3? Motion
    {
        get => (IMotionMP3)((CTrackManiaControlScores)this).Motion!;
        set => ((CTrackManiaControlScores)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IReadOnlyList<ISceneObjectLinkMP3>? ObjectLink
    {
        get => ((CTrackManiaControlScores)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(((CTrackManiaControlScores)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
        set => ((CTrackManiaControlScores)this).ObjectLink = value is not null ? new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(value, false)) : null;
    }
}

/// <summary>
/// Layout returns here, but CreateScript is still absent.
/// </summary>
public interface ITrackManiaControlScoresTMT
{
    public IControlLayoutTMT? Layout
    {
        get => (IControlLayoutTMT)((CTrackManiaControlScores)this).Layout!;
        // Any object implementing IControlLayoutTMT that is not a CControlLayout is rejected with
        // ArgumentException.
        set => ((CTrackManiaControlScores)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IControlStyleTMT? LegacyStyle
    {
        get => (IControlStyleTMT)((CTrackManiaControlScores)this).LegacyStyle!;
        set => ((CTrackManiaControlScores)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IMotionTMT? Motion
    {
        get => (IMotionTMT)((CTrackManiaControlScores)this).Motion!;
        set => ((CTrackManiaControlScores)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IReadOnlyList<ISceneObjectLinkTMT>? ObjectLink
    {
        get => ((CTrackManiaControlScores)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(((CTrackManiaControlScores)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
        set => ((CTrackManiaControlScores)this).ObjectLink = value is not null ? new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(value, false)) : null;
    }
}

/// <summary>
/// Same members as the TMT variant, typed to the MP4 interfaces.
/// </summary>
public interface ITrackManiaControlScoresMP4
{
    public IControlLayoutMP4? Layout
    {
        get => (IControlLayoutMP4)((CTrackManiaControlScores)this).Layout!;
        set => ((CTrackManiaControlScores)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IControlStyleMP4? LegacyStyle
    {
        get => (IControlStyleMP4)((CTrackManiaControlScores)this).LegacyStyle!;
        set => ((CTrackManiaControlScores)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IMotionMP4? Motion
    {
        get => (IMotionMP4)((CTrackManiaControlScores)this).Motion!;
        set => ((CTrackManiaControlScores)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IReadOnlyList<ISceneObjectLinkMP4>? ObjectLink
    {
        get => ((CTrackManiaControlScores)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(((CTrackManiaControlScores)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
        // The list passed in is converted to nodes before storing, so later changes to the
        // caller's list object are not tracked by this assignment.
        set => ((CTrackManiaControlScores)this).ObjectLink = value is not null ? new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(value, false)) : null;
    }
}

/// <summary>
/// This variant offers Layout, LegacyStyle and Motion only; there is no CreateScript or ObjectLink
/// member.
/// </summary>
public interface ITrackManiaControlScoresTM2020
{
    public IControlLayoutTM2020? Layout
    {
        get => (IControlLayoutTM2020)((CTrackManiaControlScores)this).Layout!;
        set => ((CTrackManiaControlScores)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IControlStyleTM2020? LegacyStyle
    {
        get => (IControlStyleTM2020)((CTrackManiaControlScores)this).LegacyStyle!;
        set => ((CTrackManiaControlScores)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IMotionTM2020? Motion
    {
        get => (IMotionTM2020)((CTrackManiaControlScores)this).Motion!;
        // A null value clears Motion; a non-null value must be a CMotion.
        set => ((CTrackManiaControlScores)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
