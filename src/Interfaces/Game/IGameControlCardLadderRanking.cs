/*
 * Exposes one CGameControlCardLadderRanking node through six parallel interfaces, one per suffix
 * (TM10, TMPU, TMSX, TMNESWC, TMU, VSK5), each with the same five properties. Every property is a
 * default interface implementation that casts `this` to CGameControlCardLadderRanking and reads or
 * writes that class's member of the same name. Because of that cast, only that class can use these
 * implementations; any other implementer fails with an invalid cast. Getters narrow the stored
 * node to the matching suffix interface, setters require the concrete node class, and ObjectLink
 * is adapted both ways between the node list and a read-only list of suffix-typed links.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// TM10 view of the ladder-ranking node. Its five members are repeated in each interface below with
/// only the suffix of their types changed, so a change to one property's logic has to be copied to
/// all six.
/// </summary>
public interface IGameControlCardLadderRankingTM10
{
    public IMwCmdBlockMainTM10? CreateScript
    {
        // Casting a null member gives null. A non-null node that does not implement
        // IMwCmdBlockMainTM10 throws InvalidCastException instead of returning null.
        get => (IMwCmdBlockMainTM10?)((CGameControlCardLadderRanking)this).CreateScript;
        // The ?? binds tighter than ?:. So null clears the member, a CMwCmdBlockMain instance is
        // stored as is, and any other IMwCmdBlockMainTM10 implementation throws ArgumentException
        // naming value.
        set => ((CGameControlCardLadderRanking)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IControlLayoutTM10? Layout
    {
        get => (IControlLayoutTM10?)((CGameControlCardLadderRanking)this).Layout;
        set => ((CGameControlCardLadderRanking)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IControlStyleTM10? LegacyStyle
    {
        get => (IControlStyleTM10?)((CGameControlCardLadderRanking)this).LegacyStyle;
        set => ((CGameControlCardLadderRanking)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IMotionTM10? Motion
    {
        get => (IMotionTM10?)((CGameControlCardLadderRanking)this).Motion;
        set => ((CGameControlCardLadderRanking)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IReadOnlyList<ISceneObjectLinkTM10>? ObjectLink
    {
        // Returns null only when the stored list is null. Otherwise each read builds a new
        // ScopedNodeList around the node's GetObjectLinkInterfaceReferences method, so two reads
        // give two distinct list objects.
        get => ((CGameControlCardLadderRanking)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(((CGameControlCardLadderRanking)this).GetObjectLinkInterfaceReferences, original: true) : null;
        // The target-typed new builds a fresh collection of ObjectLink's declared type from the
        // ToNodes result, so the caller's list object itself is never stored. Null clears the
        // member.
        set => ((CGameControlCardLadderRanking)this).ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>());
    }
}

/// <summary>
/// Same contract as the TM10 view, typed for TMPU. A node can be read through this view only if its
/// member nodes also implement the TMPU interfaces; otherwise the getters' casts throw.
/// </summary>
public interface IGameControlCardLadderRankingTMPU
{
    public IMwCmdBlockMainTMPU? CreateScript
    {
        get => (IMwCmdBlockMainTMPU?)((CGameControlCardLadderRanking)this).CreateScript;
        set => ((CGameControlCardLadderRanking)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IControlLayoutTMPU? Layout
    {
        // Example: if Layout holds a CControlLayout that does not implement IControlLayoutTMPU,
        // this getter throws InvalidCastException; if Layout is null, it returns null.
        get => (IControlLayoutTMPU?)((CGameControlCardLadderRanking)this).Layout;
        set => ((CGameControlCardLadderRanking)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IControlStyleTMPU? LegacyStyle
    {
        get => (IControlStyleTMPU?)((CGameControlCardLadderRanking)this).LegacyStyle;
        set => ((CGameControlCardLadderRanking)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IMotionTMPU? Motion
    {
        get => (IMotionTMPU?)((CGameControlCardLadderRanking)this).Motion;
        set => ((CGameControlCardLadderRanking)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IReadOnlyList<ISceneObjectLinkTMPU>? ObjectLink
    {
        // This getter never casts the stored list. The TMPU typing comes only from the
        // ScopedNodeList type argument.
        get => ((CGameControlCardLadderRanking)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(((CGameControlCardLadderRanking)this).GetObjectLinkInterfaceReferences, original: true) : null;
        set => ((CGameControlCardLadderRanking)this).ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>());
    }
}

/// <summary>
/// TMSX view. All views write the same underlying members, so a value set through one view can be
/// read through any other view whose interfaces the stored node implements.
/// </summary>
public interface IGameControlCardLadderRankingTMSX
{
    public IMwCmdBlockMainTMSX? CreateScript
    {
        get => (IMwCmdBlockMainTMSX?)((CGameControlCardLadderRanking)this).CreateScript;
        // A non-null object that is not a CMwCmdBlockMain leaves CreateScript unchanged, because
        // the throw happens before the assignment runs.
        set => ((CGameControlCardLadderRanking)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IControlLayoutTMSX? Layout
    {
        get => (IControlLayoutTMSX?)((CGameControlCardLadderRanking)this).Layout;
        set => ((CGameControlCardLadderRanking)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IControlStyleTMSX? LegacyStyle
    {
        get => (IControlStyleTMSX?)((CGameControlCardLadderRanking)this).LegacyStyle;
        set => ((CGameControlCardLadderRanking)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IMotionTMSX? Motion
    {
        get => (IMotionTMSX?)((CGameControlCardLadderRanking)this).Motion;
        set => ((CGameControlCardLadderRanking)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IReadOnlyList<ISceneObjectLinkTMSX>? ObjectLink
    {
        get => ((CGameControlCardLadderRanking)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(((CGameControlCardLadderRanking)this).GetObjectLinkInterfaceReferences, original: true) : null;
        set => ((CGameControlCardLadderRanking)this).ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>());
    }
}

/// <summary>
/// TMNESWC view, with the same five members and the same rules for null and for the concrete type.
/// </summary>
public interface IGameControlCardLadderRankingTMNESWC
{
    public IMwCmdBlockMainTMNESWC? CreateScript
    {
        get => (IMwCmdBlockMainTMNESWC?)((CGameControlCardLadderRanking)this).CreateScript;
        set => ((CGameControlCardLadderRanking)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IControlLayoutTMNESWC? Layout
    {
        get => (IControlLayoutTMNESWC?)((CGameControlCardLadderRanking)this).Layout;
        set => ((CGameControlCardLadderRanking)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IControlStyleTMNESWC? LegacyStyle
    {
        get => (IControlStyleTMNESWC?)((CGameControlCardLadderRanking)this).LegacyStyle;
        // Null clears LegacyStyle and a CControlStyle is stored. Any other IControlStyleTMNESWC
        // implementation throws ArgumentException.
        set => ((CGameControlCardLadderRanking)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IMotionTMNESWC? Motion
    {
        get => (IMotionTMNESWC?)((CGameControlCardLadderRanking)this).Motion;
        set => ((CGameControlCardLadderRanking)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IReadOnlyList<ISceneObjectLinkTMNESWC>? ObjectLink
    {
        get => ((CGameControlCardLadderRanking)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(((CGameControlCardLadderRanking)this).GetObjectLinkInterfaceReferences, original: true) : null;
        // An empty list stores a non-null collection, so afterwards the getter returns a list
        // rather than null.
        set => ((CGameControlCardLadderRanking)this).ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>());
    }
}

/// <summary>
/// TMU view. As with the others, every access goes through the cast to
/// CGameControlCardLadderRanking.
/// </summary>
public interface IGameControlCardLadderRankingTMU
{
    public IMwCmdBlockMainTMU? CreateScript
    {
        get => (IMwCmdBlockMainTMU?)((CGameControlCardLadderRanking)this).CreateScript;
        set => ((CGameControlCardLadderRanking)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IControlLayoutTMU? Layout
    {
        get => (IControlLayoutTMU?)((CGameControlCardLadderRanking)this).Layout;
        set => ((CGameControlCardLadderRanking)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IControlStyleTMU? LegacyStyle
    {
        get => (IControlStyleTMU?)((CGameControlCardLadderRanking)this).LegacyStyle;
        set => ((CGameControlCardLadderRanking)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IMotionTMU? Motion
    {
        get => (IMotionTMU?)((CGameControlCardLadderRanking)this).Motion;
        // Implementing IMotionTMU is not enough here: the setter accepts only a CMotion instance.
        set => ((CGameControlCardLadderRanking)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IReadOnlyList<ISceneObjectLinkTMU>? ObjectLink
    {
        get => ((CGameControlCardLadderRanking)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(((CGameControlCardLadderRanking)this).GetObjectLinkInterfaceReferences, original: true) : null;
        set => ((CGameControlCardLadderRanking)this).ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>());
    }
}

/// <summary>
/// VSK5 view, the last of the six. It differs from the others only in the suffix of the interface
/// types it names.
/// </summary>
public interface IGameControlCardLadderRankingVSK5
{
    public IMwCmdBlockMainVSK5? CreateScript
    {
        get => (IMwCmdBlockMainVSK5?)((CGameControlCardLadderRanking)this).CreateScript;
        set => ((CGameControlCardLadderRanking)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IControlLayoutVSK5? Layout
    {
        get => (IControlLayoutVSK5?)((CGameControlCardLadderRanking)this).Layout;
        set => ((CGameControlCardLadderRanking)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IControlStyleVSK5? LegacyStyle
    {
        get => (IControlStyleVSK5?)((CGameControlCardLadderRanking)this).LegacyStyle;
        set => ((CGameControlCardLadderRanking)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IMotionVSK5? Motion
    {
        get => (IMotionVSK5?)((CGameControlCardLadderRanking)this).Motion;
        // Same rules as every other setter in this file: null clears the member, and a value of
        // the wrong concrete type throws.
        set => ((CGameControlCardLadderRanking)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IReadOnlyList<ISceneObjectLinkVSK5>? ObjectLink
    {
        get => ((CGameControlCardLadderRanking)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(((CGameControlCardLadderRanking)this).GetObjectLinkInterfaceReferences, original: true) : null;
        // As in the other ObjectLink setters, the stored collection is newly built here and is
        // never the same object as value.
        set => ((CGameControlCardLadderRanking)this).ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>());
    }
}
