/*
 * Game-specific typed views over one engine node class, the TrackMania network team info card, are
 * provided by these partial interfaces, each covering one game. Each member uses `new` to hide the
 * base interface member of the same name. It forwards to the concrete node by casting `this`, so
 * these default members work only when the implementing object is that node class. Getters narrow
 * the node's stored reference to the matching game interface. Setters do the reverse: they unwrap
 * an interface value back into the concrete engine node before storing it, and null passes
 * straight through in both directions.
 */
namespace GBX.NET.Interfaces.TrackMania;

public partial interface ICtnControlNetTeamInfoCardTMSX
{
    /// <summary>
    /// The getter casts `this` to the engine class, reads its script reference and casts that to
    /// the game-specific interface. A null reference stays null. A stored node that does not
    /// implement the interface raises an invalid cast. The setter lets null through, so assigning
    /// null clears the reference. A non-null value must really be the concrete engine node, not
    /// just another implementation of the interface. Otherwise the `as` yields null, the `??`
    /// throws ArgumentException naming `value`, and the stored reference is left as it was, because
    /// the throw happens before the assignment.
    /// </summary>
    new GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMSX? CreateScript { get => (GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMSX?)((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).CreateScript; set => ((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).CreateScript = value is null ? null : (value as GBX.NET.Engines.MwFoundations.CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }

    /// <summary>
    /// Layout follows the same read-cast and write-unwrap pattern as CreateScript. For example,
    /// assigning an object that implements the layout interface but is not a CControlLayout node
    /// throws ArgumentException and keeps the previous layout.
    /// </summary>
    new GBX.NET.Interfaces.Control.IControlLayoutTMSX? Layout { get => (GBX.NET.Interfaces.Control.IControlLayoutTMSX?)((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).Layout; set => ((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).Layout = value is null ? null : (value as GBX.NET.Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }

    /// <summary>
    /// LegacyStyle is narrowed on read and unwrapped to a CControlStyle node on write. Null is
    /// accepted both ways and clears the style when assigned.
    /// </summary>
    new GBX.NET.Interfaces.Control.IControlStyleTMSX? LegacyStyle { get => (GBX.NET.Interfaces.Control.IControlStyleTMSX?)((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).LegacyStyle; set => ((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).LegacyStyle = value is null ? null : (value as GBX.NET.Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }

    /// <summary>
    /// Motion is forwarded the same way and must be a CMotion node when set, otherwise the
    /// assignment throws before anything is stored.
    /// </summary>
    new GBX.NET.Interfaces.Motion.IMotionTMSX? Motion { get => (GBX.NET.Interfaces.Motion.IMotionTMSX?)((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).Motion; set => ((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).Motion = value is null ? null : (value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }

    /// <summary>
    /// The getter first checks the node's list for null and returns null in that case, so "no list"
    /// and "empty list" stay distinct. Otherwise it builds a new ScopedNodeList on every access.
    /// The list is given the node's GetObjectLinkInterfaceReferences method, `original: true` and
    /// the property name. Two reads therefore give two different wrapper objects. The setter
    /// converts the incoming interface items with ToNodes and stores them in a fresh NodeRefList of
    /// CSceneObjectLink; null clears the list.
    /// </summary>
    new System.Collections.Generic.IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMSX>? ObjectLink { get => ((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).ObjectLink is null ? null : new GBX.NET.ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMSX>(((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink"); set => ((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).ObjectLink = value is null ? null : new GBX.NET.NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(value.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMSX>()); }
}

public partial interface ICtnControlNetTeamInfoCardTMNESWC
{
    /// <summary>
    /// This set of members repeats the CreateScript forwarding with the TMNESWC interface types.
    /// The underlying engine property is shared, so a value set through one game view is read back
    /// through any other view. On each read, the cast to this game's interface type must succeed.
    /// </summary>
    new GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMNESWC? CreateScript { get => (GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMNESWC?)((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).CreateScript; set => ((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).CreateScript = value is null ? null : (value as GBX.NET.Engines.MwFoundations.CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }

    new GBX.NET.Interfaces.Control.IControlLayoutTMNESWC? Layout { get => (GBX.NET.Interfaces.Control.IControlLayoutTMNESWC?)((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).Layout; set => ((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).Layout = value is null ? null : (value as GBX.NET.Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }

    new GBX.NET.Interfaces.Control.IControlStyleTMNESWC? LegacyStyle { get => (GBX.NET.Interfaces.Control.IControlStyleTMNESWC?)((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).LegacyStyle; set => ((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).LegacyStyle = value is null ? null : (value as GBX.NET.Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }

    new GBX.NET.Interfaces.Motion.IMotionTMNESWC? Motion { get => (GBX.NET.Interfaces.Motion.IMotionTMNESWC?)((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).Motion; set => ((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).Motion = value is null ? null : (value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }

    /// <summary>
    /// The TMNESWC view of ObjectLink rebuilds its scoped wrapper on each read. On write it
    /// converts the items back to engine nodes with ToNodes.
    /// </summary>
    new System.Collections.Generic.IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMNESWC>? ObjectLink { get => ((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).ObjectLink is null ? null : new GBX.NET.ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMNESWC>(((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink"); set => ((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).ObjectLink = value is null ? null : new GBX.NET.NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(value.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMNESWC>()); }
}

public partial interface ICtnControlNetTeamInfoCardTMU
{
    /// <summary>
    /// This set gives the TMU-typed view of the same script reference. Null clears it. A non-engine
    /// implementation is rejected with ArgumentException before the field changes.
    /// </summary>
    new GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMU? CreateScript { get => (GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMU?)((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).CreateScript; set => ((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).CreateScript = value is null ? null : (value as GBX.NET.Engines.MwFoundations.CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }

    new GBX.NET.Interfaces.Control.IControlLayoutTMU? Layout { get => (GBX.NET.Interfaces.Control.IControlLayoutTMU?)((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).Layout; set => ((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).Layout = value is null ? null : (value as GBX.NET.Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }

    new GBX.NET.Interfaces.Control.IControlStyleTMU? LegacyStyle { get => (GBX.NET.Interfaces.Control.IControlStyleTMU?)((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).LegacyStyle; set => ((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).LegacyStyle = value is null ? null : (value as GBX.NET.Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }

    new GBX.NET.Interfaces.Motion.IMotionTMU? Motion { get => (GBX.NET.Interfaces.Motion.IMotionTMU?)((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).Motion; set => ((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).Motion = value is null ? null : (value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }

    /// <summary>
    /// The object links are wrapped for TMU on read and converted back to CSceneObjectLink nodes on
    /// write. A null list reads and writes as null rather than as an empty list.
    /// </summary>
    new System.Collections.Generic.IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMU>? ObjectLink { get => ((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).ObjectLink is null ? null : new GBX.NET.ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMU>(((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink"); set => ((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).ObjectLink = value is null ? null : new GBX.NET.NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(value.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMU>()); }
}

public partial interface ICtnControlNetTeamInfoCardVSK5
{
    /// <summary>
    /// The VSK5-typed CreateScript forwards to the single engine property behind every game view. A
    /// write here replaces what the other views read.
    /// </summary>
    new GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainVSK5? CreateScript { get => (GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainVSK5?)((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).CreateScript; set => ((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).CreateScript = value is null ? null : (value as GBX.NET.Engines.MwFoundations.CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }

    new GBX.NET.Interfaces.Control.IControlLayoutVSK5? Layout { get => (GBX.NET.Interfaces.Control.IControlLayoutVSK5?)((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).Layout; set => ((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).Layout = value is null ? null : (value as GBX.NET.Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }

    new GBX.NET.Interfaces.Control.IControlStyleVSK5? LegacyStyle { get => (GBX.NET.Interfaces.Control.IControlStyleVSK5?)((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).LegacyStyle; set => ((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).LegacyStyle = value is null ? null : (value as GBX.NET.Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }

    new GBX.NET.Interfaces.Motion.IMotionVSK5? Motion { get => (GBX.NET.Interfaces.Motion.IMotionVSK5?)((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).Motion; set => ((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).Motion = value is null ? null : (value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }

    /// <summary>
    /// The VSK5 object link view follows the same null check, wrapper construction and ToNodes
    /// conversion as the other games.
    /// </summary>
    new System.Collections.Generic.IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkVSK5>? ObjectLink { get => ((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).ObjectLink is null ? null : new GBX.NET.ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkVSK5>(((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink"); set => ((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).ObjectLink = value is null ? null : new GBX.NET.NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(value.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkVSK5>()); }
}

public partial interface ICtnControlNetTeamInfoCardTMF
{
    /// <summary>
    /// This set gives the TMF-typed script accessor. Reads cast the stored node to the TMF
    /// interface, and writes require a CMwCmdBlockMain node or null.
    /// </summary>
    new GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMF? CreateScript { get => (GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMF?)((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).CreateScript; set => ((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).CreateScript = value is null ? null : (value as GBX.NET.Engines.MwFoundations.CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }

    new GBX.NET.Interfaces.Control.IControlLayoutTMF? Layout { get => (GBX.NET.Interfaces.Control.IControlLayoutTMF?)((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).Layout; set => ((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).Layout = value is null ? null : (value as GBX.NET.Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }

    new GBX.NET.Interfaces.Control.IControlStyleTMF? LegacyStyle { get => (GBX.NET.Interfaces.Control.IControlStyleTMF?)((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).LegacyStyle; set => ((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).LegacyStyle = value is null ? null : (value as GBX.NET.Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }

    new GBX.NET.Interfaces.Motion.IMotionTMF? Motion { get => (GBX.NET.Interfaces.Motion.IMotionTMF?)((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).Motion; set => ((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).Motion = value is null ? null : (value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }

    /// <summary>
    /// The TMF object link wrapper is created fresh per read. Writing replaces the node's list with
    /// a new NodeRefList built from the converted items.
    /// </summary>
    new System.Collections.Generic.IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMF>? ObjectLink { get => ((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).ObjectLink is null ? null : new GBX.NET.ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMF>(((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink"); set => ((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).ObjectLink = value is null ? null : new GBX.NET.NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(value.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMF>()); }
}

public partial interface ICtnControlNetTeamInfoCardMP3
{
    /// <summary>
    /// The MP3 interface redeclares only LegacyStyle, Motion and ObjectLink. For those three
    /// members it uses the same forwarding and unwrap-or-throw rule as the other games.
    /// </summary>
    new GBX.NET.Interfaces.Control.IControlStyleMP3? LegacyStyle { get => (GBX.NET.Interfaces.Control.IControlStyleMP3?)((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).LegacyStyle; set => ((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).LegacyStyle = value is null ? null : (value as GBX.NET.Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }

    new GBX.NET.Interfaces.Motion.IMotionMP3? Motion { get => (GBX.NET.Interfaces.Motion.IMotionMP3?)((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).Motion; set => ((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).Motion = value is null ? null : (value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }

    /// <summary>
    /// The MP3 object links are exposed through a new scoped wrapper when the node holds a list.
    /// Assigned values are converted item by item to CSceneObjectLink nodes.
    /// </summary>
    new System.Collections.Generic.IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkMP3>? ObjectLink { get => ((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).ObjectLink is null ? null : new GBX.NET.ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkMP3>(((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink"); set => ((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).ObjectLink = value is null ? null : new GBX.NET.NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(value.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkMP3>()); }
}

public partial interface ICtnControlNetTeamInfoCardTMT
{
    /// <summary>
    /// The TMT interface starts at Layout and has no CreateScript redeclaration. Its Layout setter
    /// still demands a CControlLayout node or null.
    /// </summary>
    new GBX.NET.Interfaces.Control.IControlLayoutTMT? Layout { get => (GBX.NET.Interfaces.Control.IControlLayoutTMT?)((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).Layout; set => ((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).Layout = value is null ? null : (value as GBX.NET.Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }

    new GBX.NET.Interfaces.Control.IControlStyleTMT? LegacyStyle { get => (GBX.NET.Interfaces.Control.IControlStyleTMT?)((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).LegacyStyle; set => ((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).LegacyStyle = value is null ? null : (value as GBX.NET.Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }

    new GBX.NET.Interfaces.Motion.IMotionTMT? Motion { get => (GBX.NET.Interfaces.Motion.IMotionTMT?)((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).Motion; set => ((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).Motion = value is null ? null : (value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }

    /// <summary>
    /// The TMT ObjectLink getter returns null when the node has no list and otherwise returns a new
    /// wrapper. The setter stores a NodeRefList built from ToNodes, and null clears the list.
    /// </summary>
    new System.Collections.Generic.IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMT>? ObjectLink { get => ((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).ObjectLink is null ? null : new GBX.NET.ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMT>(((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink"); set => ((GBX.NET.Engines.TrackMania.CCtnControlNetTeamInfoCard)this).ObjectLink = value is null ? null : new GBX.NET.NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(value.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMT>()); }
}
