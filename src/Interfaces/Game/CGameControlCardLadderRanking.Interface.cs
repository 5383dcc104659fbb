/*
 * Exposes the properties of a CGameControlCardLadderRanking node through per-game interfaces (TMF,
 * MP3, TMT, MP4, TM2020), using default interface members that cast this to the concrete node
 * class and read or write its properties. Each game's interface declares its own subset of
 * properties: CreateScript appears only for TMF, and ObjectLink is absent for TM2020. Getters
 * convert the node's stored value to that game's interface type. Setters accept only real GBX.NET
 * node instances or null. Every member assumes the implementing object is a
 * CGameControlCardLadderRanking; any other implementer makes the first cast throw
 * InvalidCastException.
 */
using System.Diagnostics.CodeAnalysis;

namespace GBX.NET.Interfaces.Game;

#region TMF

public partial interface IGameControlCardLadderRankingTMF
{
    /// <summary>
    /// AllowNull lets callers assign null even though the property type is non-nullable; the setter
    /// then stores null on the node.
    /// </summary>
    [AllowNull]
    GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMF CreateScript
    {
        // The node's CreateScript is explicitly cast to the TMF interface. A null stored value
        // yields null, and a stored object that does not implement IMwCmdBlockMainTMF throws
        // InvalidCastException.
        get => (GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMF)((GBX.NET.Engines.Game.CGameControlCardLadderRanking)this).CreateScript;
        // A non-null value goes through as CMwCmdBlockMain. If someone else's class implements
        // IMwCmdBlockMainTMF but is not that node type, as returns null and the ?? branch throws
        // ArgumentException naming value. A null value skips the check and clears the property.
        set => ((GBX.NET.Engines.Game.CGameControlCardLadderRanking)this).CreateScript = (GBX.NET.Engines.MwFoundations.CMwCmdBlockMain?)(value is not null ? value as GBX.NET.Engines.MwFoundations.CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : value);
    }

    /// <summary>
    /// Shares the node's single Layout field with the TMT and MP4 views, so a write through any of
    /// them is visible in all of them.
    /// </summary>
    [AllowNull]
    GBX.NET.Interfaces.Control.IControlLayoutTMF Layout
    {
        // Performs no conversion or copying beyond the reference cast, so the returned object is
        // the node's own layout instance.
        get => (GBX.NET.Interfaces.Control.IControlLayoutTMF)((GBX.NET.Engines.Game.CGameControlCardLadderRanking)this).Layout;
        set => ((GBX.NET.Engines.Game.CGameControlCardLadderRanking)this).Layout = (GBX.NET.Engines.Control.CControlLayout?)(value is not null ? value as GBX.NET.Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : value);
    }

    [AllowNull]
    GBX.NET.Interfaces.Control.IControlStyleTMF LegacyStyle
    {
        get => (GBX.NET.Interfaces.Control.IControlStyleTMF)((GBX.NET.Engines.Game.CGameControlCardLadderRanking)this).LegacyStyle;
        // Same guard as the other setters: only a CControlStyle instance or null is accepted, and
        // anything else raises ArgumentException.
        set => ((GBX.NET.Engines.Game.CGameControlCardLadderRanking)this).LegacyStyle = (GBX.NET.Engines.Control.CControlStyle?)(value is not null ? value as GBX.NET.Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : value);
    }

    [AllowNull]
    GBX.NET.Interfaces.Motion.IMotionTMF Motion
    {
        // A Motion node that does not also implement IMotionTMF fails this cast when read.
        get => (GBX.NET.Interfaces.Motion.IMotionTMF)((GBX.NET.Engines.Game.CGameControlCardLadderRanking)this).Motion;
        set => ((GBX.NET.Engines.Game.CGameControlCardLadderRanking)this).Motion = (GBX.NET.Engines.Motion.CMotion?)(value is not null ? value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : value);
    }
    /// <summary>
    /// Reads return a read-only interface view of the node's link list, and writes replace that
    /// list as a whole.
    /// </summary>
    [AllowNull]
    System.Collections.Generic.IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMF> ObjectLink
    {
        // Returns null when the node has no list. Otherwise it builds a new ScopedNodeList on each
        // read, passing the node's GetObjectLinkInterfaceReferences method (not a list snapshot)
        // together with original: true and the name "ObjectLink", so two reads give two distinct
        // wrapper objects.
        get => ((GBX.NET.Engines.Game.CGameControlCardLadderRanking)this).ObjectLink is not null ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMF>(((GBX.NET.Engines.Game.CGameControlCardLadderRanking)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink") : null;
        // Assigning null clears the node's list. Otherwise the supplied interface items are
        // converted by NodeInterfaceReferences.ToNodes (second argument false), and the result is
        // placed in a newly constructed NodeRefList. Later changes to the caller's collection
        // object therefore do not swap out the list stored on the node.
        set => ((GBX.NET.Engines.Game.CGameControlCardLadderRanking)this).ObjectLink = value is not null ? new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMF>(value, false)) : null;
    }
}

#endregion

#region MP3

public partial interface IGameControlCardLadderRankingMP3
{
    /// <summary>
    /// The MP3 view has no CreateScript or Layout members; it starts directly with the style.
    /// </summary>
    [AllowNull]
    GBX.NET.Interfaces.Control.IControlStyleMP3 LegacyStyle
    {
        get => (GBX.NET.Interfaces.Control.IControlStyleMP3)((GBX.NET.Engines.Game.CGameControlCardLadderRanking)this).LegacyStyle;
        // The stored type is CControlStyle no matter which game's interface is used, so the same
        // instance can be read back through the TMF view as well.
        set => ((GBX.NET.Engines.Game.CGameControlCardLadderRanking)this).LegacyStyle = (GBX.NET.Engines.Control.CControlStyle?)(value is not null ? value as GBX.NET.Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : value);
    }

    [AllowNull]
    GBX.NET.Interfaces.Motion.IMotionMP3 Motion
    {
        get => (GBX.NET.Interfaces.Motion.IMotionMP3)((GBX.NET.Engines.Game.CGameControlCardLadderRanking)this).Motion;
        set => ((GBX.NET.Engines.Game.CGameControlCardLadderRanking)this).Motion = (GBX.NET.Engines.Motion.CMotion?)(value is not null ? value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : value);
    }
    /// <summary>
    /// Same wrapping and null rules as the TMF ObjectLink, but typed with the MP3 link interface.
    /// </summary>
    [AllowNull]
    System.Collections.Generic.IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkMP3> ObjectLink
    {
        // A non-null list is exposed as MP3 link interfaces, so each stored CSceneObjectLink must
        // implement ISceneObjectLinkMP3 for the view to be usable.
        get => ((GBX.NET.Engines.Game.CGameControlCardLadderRanking)this).ObjectLink is not null ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkMP3>(((GBX.NET.Engines.Game.CGameControlCardLadderRanking)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink") : null;
        // Items must be GBX.NET link nodes for ToNodes to convert them; a null value stores null
        // instead of an empty list.
        set => ((GBX.NET.Engines.Game.CGameControlCardLadderRanking)this).ObjectLink = value is not null ? new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkMP3>(value, false)) : null;
    }
}

#endregion

#region TMT

public partial interface IGameControlCardLadderRankingTMT
{
    /// <summary>
    /// The TMT view omits CreateScript but otherwise mirrors the TMF members.
    /// </summary>
    [AllowNull]
    GBX.NET.Interfaces.Control.IControlLayoutTMT Layout
    {
        get => (GBX.NET.Interfaces.Control.IControlLayoutTMT)((GBX.NET.Engines.Game.CGameControlCardLadderRanking)this).Layout;
        // Example: assigning null stores null, while assigning a CControlLayout stores that same
        // reference unchanged.
        set => ((GBX.NET.Engines.Game.CGameControlCardLadderRanking)this).Layout = (GBX.NET.Engines.Control.CControlLayout?)(value is not null ? value as GBX.NET.Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : value);
    }

    [AllowNull]
    GBX.NET.Interfaces.Control.IControlStyleTMT LegacyStyle
    {
        get => (GBX.NET.Interfaces.Control.IControlStyleTMT)((GBX.NET.Engines.Game.CGameControlCardLadderRanking)this).LegacyStyle;
        set => ((GBX.NET.Engines.Game.CGameControlCardLadderRanking)this).LegacyStyle = (GBX.NET.Engines.Control.CControlStyle?)(value is not null ? value as GBX.NET.Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : value);
    }

    [AllowNull]
    GBX.NET.Interfaces.Motion.IMotionTMT Motion
    {
        get => (GBX.NET.Interfaces.Motion.IMotionTMT)((GBX.NET.Engines.Game.CGameControlCardLadderRanking)this).Motion;
        set => ((GBX.NET.Engines.Game.CGameControlCardLadderRanking)this).Motion = (GBX.NET.Engines.Motion.CMotion?)(value is not null ? value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : value);
    }
    [AllowNull]
    System.Collections.Generic.IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMT> ObjectLink
    {
        // A null node list yields null here, not an empty wrapper.
        get => ((GBX.NET.Engines.Game.CGameControlCardLadderRanking)this).ObjectLink is not null ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMT>(((GBX.NET.Engines.Game.CGameControlCardLadderRanking)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink") : null;
        set => ((GBX.NET.Engines.Game.CGameControlCardLadderRanking)this).ObjectLink = value is not null ? new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMT>(value, false)) : null;
    }
}

#endregion

#region MP4

public partial interface IGameControlCardLadderRankingMP4
{
    /// <summary>
    /// The MP4 view exposes the same four members as the TMT view, typed with MP4 interfaces.
    /// </summary>
    [AllowNull]
    GBX.NET.Interfaces.Control.IControlLayoutMP4 Layout
    {
        get => (GBX.NET.Interfaces.Control.IControlLayoutMP4)((GBX.NET.Engines.Game.CGameControlCardLadderRanking)this).Layout;
        // Because the value is forwarded to the concrete node, any validation the node's own
        // Layout setter does also applies here.
        set => ((GBX.NET.Engines.Game.CGameControlCardLadderRanking)this).Layout = (GBX.NET.Engines.Control.CControlLayout?)(value is not null ? value as GBX.NET.Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : value);
    }

    [AllowNull]
    GBX.NET.Interfaces.Control.IControlStyleMP4 LegacyStyle
    {
        get => (GBX.NET.Interfaces.Control.IControlStyleMP4)((GBX.NET.Engines.Game.CGameControlCardLadderRanking)this).LegacyStyle;
        set => ((GBX.NET.Engines.Game.CGameControlCardLadderRanking)this).LegacyStyle = (GBX.NET.Engines.Control.CControlStyle?)(value is not null ? value as GBX.NET.Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : value);
    }

    [AllowNull]
    GBX.NET.Interfaces.Motion.IMotionMP4 Motion
    {
        get => (GBX.NET.Interfaces.Motion.IMotionMP4)((GBX.NET.Engines.Game.CGameControlCardLadderRanking)this).Motion;
        set => ((GBX.NET.Engines.Game.CGameControlCardLadderRanking)this).Motion = (GBX.NET.Engines.Motion.CMotion?)(value is not null ? value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : value);
    }
    [AllowNull]
    System.Collections.Generic.IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkMP4> ObjectLink
    {
        // The wrapper is built from the node's reference method each time, so reading ObjectLink
        // in a loop allocates a new wrapper on every pass.
        get => ((GBX.NET.Engines.Game.CGameControlCardLadderRanking)this).ObjectLink is not null ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkMP4>(((GBX.NET.Engines.Game.CGameControlCardLadderRanking)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink") : null;
        set => ((GBX.NET.Engines.Game.CGameControlCardLadderRanking)this).ObjectLink = value is not null ? new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkMP4>(value, false)) : null;
    }
}

#endregion

#region TM2020

public partial interface IGameControlCardLadderRankingTM2020
{
    /// <summary>
    /// The TM2020 view has no ObjectLink or CreateScript members, only Layout, LegacyStyle and
    /// Motion.
    /// </summary>
    [AllowNull]
    GBX.NET.Interfaces.Control.IControlLayoutTM2020 Layout
    {
        get => (GBX.NET.Interfaces.Control.IControlLayoutTM2020)((GBX.NET.Engines.Game.CGameControlCardLadderRanking)this).Layout;
        set => ((GBX.NET.Engines.Game.CGameControlCardLadderRanking)this).Layout = (GBX.NET.Engines.Control.CControlLayout?)(value is not null ? value as GBX.NET.Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : value);
    }

    [AllowNull]
    GBX.NET.Interfaces.Control.IControlStyleTM2020 LegacyStyle
    {
        get => (GBX.NET.Interfaces.Control.IControlStyleTM2020)((GBX.NET.Engines.Game.CGameControlCardLadderRanking)this).LegacyStyle;
        set => ((GBX.NET.Engines.Game.CGameControlCardLadderRanking)this).LegacyStyle = (GBX.NET.Engines.Control.CControlStyle?)(value is not null ? value as GBX.NET.Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : value);
    }

    [AllowNull]
    GBX.NET.Interfaces.Motion.IMotionTM2020 Motion
    {
        get => (GBX.NET.Interfaces.Motion.IMotionTM2020)((GBX.NET.Engines.Game.CGameControlCardLadderRanking)this).Motion;
        // As in every setter here, the ArgumentException is thrown before any assignment, so the
        // node keeps its previous Motion when the check fails.
        set => ((GBX.NET.Engines.Game.CGameControlCardLadderRanking)this).Motion = (GBX.NET.Engines.Motion.CMotion?)(value is not null ? value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : value);
    }
}

#endregion
