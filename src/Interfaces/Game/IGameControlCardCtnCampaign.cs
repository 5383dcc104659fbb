/*
 * Exposes the nodes held by a CGameControlCardCtnCampaign through seven parallel interfaces whose
 * members differ only in the interface type each property returns or accepts. Every member is a
 * default implementation that casts this to CGameControlCardCtnCampaign, so the members work only
 * on that class or types derived from it; on any other implementer each access throws
 * InvalidCastException. Getters read the concrete property and cast the stored node to the
 * suffixed interface. Setters turn the interface back into the concrete node class before storing
 * it. The ObjectLink list is wrapped in a new ScopedNodeList on each non-null read and rebuilt
 * through NodeInterfaceReferences.ToNodes on each non-null write.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Motion;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// Each property reads and writes the same backing property of CGameControlCardCtnCampaign as the
/// matching property in the other interfaces here, so a value set through one interface is visible
/// through all of them.
/// </summary>
public interface IGameControlCardCtnCampaignTMPU
{
    /// <summary>
    /// The explicit cast lets null through unchanged, but throws InvalidCastException when the
    /// stored CMwCmdBlockMain does not implement IMwCmdBlockMainTMPU.
    /// </summary>
    GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMPU? CreateScript
    {
        get => (GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMPU?)((CGameControlCardCtnCampaign)this).CreateScript;
        // The conditional binds more loosely than ??, so null clears the property, while a
        // non-null value that is not itself a CMwCmdBlockMain, such as another class implementing
        // only the interface, raises ArgumentException and leaves the stored value unchanged.
        set => ((CGameControlCardCtnCampaign)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Follows the same rules as CreateScript: null is passed through in both directions, an
    /// unsupported stored node fails the cast on read, and only a real CControlLayout is accepted
    /// on write.
    /// </summary>
    GBX.NET.Interfaces.Control.IControlLayoutTMPU? Layout
    {
        get => (GBX.NET.Interfaces.Control.IControlLayoutTMPU?)((CGameControlCardCtnCampaign)this).Layout;
        set => ((CGameControlCardCtnCampaign)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Same cast-and-unwrap pattern, with CControlStyle as the only type the setter accepts.
    /// </summary>
    GBX.NET.Interfaces.Control.IControlStyleTMPU? LegacyStyle
    {
        get => (GBX.NET.Interfaces.Control.IControlStyleTMPU?)((CGameControlCardCtnCampaign)this).LegacyStyle;
        set => ((CGameControlCardCtnCampaign)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Same pattern again; a value that implements IMotionTMPU but is not a CMotion is rejected
    /// with ArgumentException.
    /// </summary>
    GBX.NET.Interfaces.Motion.IMotionTMPU? Motion
    {
        get => (GBX.NET.Interfaces.Motion.IMotionTMPU?)((CGameControlCardCtnCampaign)this).Motion;
        set => ((CGameControlCardCtnCampaign)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMPU>? ObjectLink
    {
        // Returns null when the card has no list. Otherwise every get builds a new ScopedNodeList
        // over GetObjectLinkInterfaceReferences, so two reads never return the same instance. With
        // original set, the references are not resolved here but when the list is read.
        get => ((CGameControlCardCtnCampaign)this).ObjectLink is null ? null : new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMPU>(((CGameControlCardCtnCampaign)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink));
        // A null list clears ObjectLink. Otherwise ToNodes maps the interface items to
        // CSceneObjectLink entries, and the target-typed new builds a fresh instance of the type
        // that the ObjectLink property declares. The card then holds that new collection, not the
        // list that was passed in.
        set => ((CGameControlCardCtnCampaign)this).ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMPU>(value));
    }
}

/// <summary>
/// Same members and rules as the TMPU interface. Only the interface types in the signatures differ,
/// so each getter's cast succeeds only for nodes that implement the TMSX variants.
/// </summary>
public interface IGameControlCardCtnCampaignTMSX
{
    GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMSX? CreateScript
    {
        get => (GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMSX?)((CGameControlCardCtnCampaign)this).CreateScript;
        // Null clears the script; any value that is not a concrete CMwCmdBlockMain throws
        // ArgumentException before the card is modified.
        set => ((CGameControlCardCtnCampaign)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    GBX.NET.Interfaces.Control.IControlLayoutTMSX? Layout
    {
        get => (GBX.NET.Interfaces.Control.IControlLayoutTMSX?)((CGameControlCardCtnCampaign)this).Layout;
        set => ((CGameControlCardCtnCampaign)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    GBX.NET.Interfaces.Control.IControlStyleTMSX? LegacyStyle
    {
        get => (GBX.NET.Interfaces.Control.IControlStyleTMSX?)((CGameControlCardCtnCampaign)this).LegacyStyle;
        set => ((CGameControlCardCtnCampaign)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    GBX.NET.Interfaces.Motion.IMotionTMSX? Motion
    {
        get => (GBX.NET.Interfaces.Motion.IMotionTMSX?)((CGameControlCardCtnCampaign)this).Motion;
        set => ((CGameControlCardCtnCampaign)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMSX>? ObjectLink
    {
        // The getter works like the TMPU one, but the list it returns hands out its items as
        // ISceneObjectLinkTMSX, so an item that does not implement that interface cannot be
        // exposed through it.
        get => ((CGameControlCardCtnCampaign)this).ObjectLink is null ? null : new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMSX>(((CGameControlCardCtnCampaign)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink));
        // Writing through this interface replaces the same backing list that the other interfaces
        // read, so their next reads wrap the new entries.
        set => ((CGameControlCardCtnCampaign)this).ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMSX>(value));
    }
}

/// <summary>
/// Same member set and behaviour as the other full interfaces, typed with the TMNESWC variants.
/// </summary>
public interface IGameControlCardCtnCampaignTMNESWC
{
    GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMNESWC? CreateScript
    {
        // Reading fails with InvalidCastException, not null, if the script node does not implement
        // IMwCmdBlockMainTMNESWC. Only an empty property gives null.
        get => (GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMNESWC?)((CGameControlCardCtnCampaign)this).CreateScript;
        set => ((CGameControlCardCtnCampaign)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    GBX.NET.Interfaces.Control.IControlLayoutTMNESWC? Layout
    {
        get => (GBX.NET.Interfaces.Control.IControlLayoutTMNESWC?)((CGameControlCardCtnCampaign)this).Layout;
        set => ((CGameControlCardCtnCampaign)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    GBX.NET.Interfaces.Control.IControlStyleTMNESWC? LegacyStyle
    {
        get => (GBX.NET.Interfaces.Control.IControlStyleTMNESWC?)((CGameControlCardCtnCampaign)this).LegacyStyle;
        set => ((CGameControlCardCtnCampaign)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    GBX.NET.Interfaces.Motion.IMotionTMNESWC? Motion
    {
        get => (GBX.NET.Interfaces.Motion.IMotionTMNESWC?)((CGameControlCardCtnCampaign)this).Motion;
        set => ((CGameControlCardCtnCampaign)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMNESWC>? ObjectLink
    {
        get => ((CGameControlCardCtnCampaign)this).ObjectLink is null ? null : new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMNESWC>(((CGameControlCardCtnCampaign)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink));
        // Null clears the list. A non-null value goes through ToNodes and is stored as a new
        // collection, as in the other interfaces.
        set => ((CGameControlCardCtnCampaign)this).ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMNESWC>(value));
    }
}

/// <summary>
/// Same member set and behaviour, typed with the TMU variants; every member still needs this to be
/// a CGameControlCardCtnCampaign.
/// </summary>
public interface IGameControlCardCtnCampaignTMU
{
    GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMU? CreateScript
    {
        get => (GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMU?)((CGameControlCardCtnCampaign)this).CreateScript;
        set => ((CGameControlCardCtnCampaign)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    GBX.NET.Interfaces.Control.IControlLayoutTMU? Layout
    {
        get => (GBX.NET.Interfaces.Control.IControlLayoutTMU?)((CGameControlCardCtnCampaign)this).Layout;
        set => ((CGameControlCardCtnCampaign)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    GBX.NET.Interfaces.Control.IControlStyleTMU? LegacyStyle
    {
        get => (GBX.NET.Interfaces.Control.IControlStyleTMU?)((CGameControlCardCtnCampaign)this).LegacyStyle;
        // Only a CControlStyle instance can be stored. An object that merely implements
        // IControlStyleTMU is rejected with ArgumentException.
        set => ((CGameControlCardCtnCampaign)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    GBX.NET.Interfaces.Motion.IMotionTMU? Motion
    {
        get => (GBX.NET.Interfaces.Motion.IMotionTMU?)((CGameControlCardCtnCampaign)this).Motion;
        set => ((CGameControlCardCtnCampaign)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMU>? ObjectLink
    {
        // Returns null only when the backing list is null. An empty backing list still gives a
        // new, empty ScopedNodeList.
        get => ((CGameControlCardCtnCampaign)this).ObjectLink is null ? null : new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMU>(((CGameControlCardCtnCampaign)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink));
        set => ((CGameControlCardCtnCampaign)this).ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMU>(value));
    }
}

/// <summary>
/// Same member set and behaviour, typed with the VSK5 variants.
/// </summary>
public interface IGameControlCardCtnCampaignVSK5
{
    GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainVSK5? CreateScript
    {
        get => (GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainVSK5?)((CGameControlCardCtnCampaign)this).CreateScript;
        set => ((CGameControlCardCtnCampaign)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    GBX.NET.Interfaces.Control.IControlLayoutVSK5? Layout
    {
        get => (GBX.NET.Interfaces.Control.IControlLayoutVSK5?)((CGameControlCardCtnCampaign)this).Layout;
        // Null clears Layout; a non-null value must be a CControlLayout or the setter throws
        // ArgumentException without assigning.
        set => ((CGameControlCardCtnCampaign)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    GBX.NET.Interfaces.Control.IControlStyleVSK5? LegacyStyle
    {
        get => (GBX.NET.Interfaces.Control.IControlStyleVSK5?)((CGameControlCardCtnCampaign)this).LegacyStyle;
        set => ((CGameControlCardCtnCampaign)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    GBX.NET.Interfaces.Motion.IMotionVSK5? Motion
    {
        // The cast does not convert anything: it succeeds only when the stored CMotion object
        // already implements IMotionVSK5.
        get => (GBX.NET.Interfaces.Motion.IMotionVSK5?)((CGameControlCardCtnCampaign)this).Motion;
        set => ((CGameControlCardCtnCampaign)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkVSK5>? ObjectLink
    {
        get => ((CGameControlCardCtnCampaign)this).ObjectLink is null ? null : new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkVSK5>(((CGameControlCardCtnCampaign)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink));
        set => ((CGameControlCardCtnCampaign)this).ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkVSK5>(value));
    }
}

/// <summary>
/// Same member set and behaviour, typed with the TMF variants.
/// </summary>
public interface IGameControlCardCtnCampaignTMF
{
    GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMF? CreateScript
    {
        get => (GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMF?)((CGameControlCardCtnCampaign)this).CreateScript;
        set => ((CGameControlCardCtnCampaign)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    GBX.NET.Interfaces.Control.IControlLayoutTMF? Layout
    {
        get => (GBX.NET.Interfaces.Control.IControlLayoutTMF?)((CGameControlCardCtnCampaign)this).Layout;
        // Same rule as the other Layout setters: the interface value is unwrapped with as, and a
        // failed unwrap throws instead of storing null.
        set => ((CGameControlCardCtnCampaign)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    GBX.NET.Interfaces.Control.IControlStyleTMF? LegacyStyle
    {
        get => (GBX.NET.Interfaces.Control.IControlStyleTMF?)((CGameControlCardCtnCampaign)this).LegacyStyle;
        set => ((CGameControlCardCtnCampaign)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    GBX.NET.Interfaces.Motion.IMotionTMF? Motion
    {
        get => (GBX.NET.Interfaces.Motion.IMotionTMF?)((CGameControlCardCtnCampaign)this).Motion;
        set => ((CGameControlCardCtnCampaign)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMF>? ObjectLink
    {
        // Each read builds a new ScopedNodeList over GetObjectLinkInterfaceReferences, so two
        // reads return different list instances.
        get => ((CGameControlCardCtnCampaign)this).ObjectLink is null ? null : new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMF>(((CGameControlCardCtnCampaign)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink));
        set => ((CGameControlCardCtnCampaign)this).ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMF>(value));
    }
}

/// <summary>
/// Exposes only LegacyStyle, Motion and ObjectLink. CreateScript and Layout are not reachable
/// through this interface, although the card still holds them.
/// </summary>
public interface IGameControlCardCtnCampaignMP3
{
    GBX.NET.Interfaces.Control.IControlStyleMP3? LegacyStyle
    {
        get => (GBX.NET.Interfaces.Control.IControlStyleMP3?)((CGameControlCardCtnCampaign)this).LegacyStyle;
        // Null clears the style; any value that is not a concrete CControlStyle throws
        // ArgumentException.
        set => ((CGameControlCardCtnCampaign)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    GBX.NET.Interfaces.Motion.IMotionMP3? Motion
    {
        get => (GBX.NET.Interfaces.Motion.IMotionMP3?)((CGameControlCardCtnCampaign)this).Motion;
        // Like the other Motion setters, this assigns the same CMotion property, so it replaces a
        // motion set through any other interface.
        set => ((CGameControlCardCtnCampaign)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkMP3>? ObjectLink
    {
        get => ((CGameControlCardCtnCampaign)this).ObjectLink is null ? null : new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkMP3>(((CGameControlCardCtnCampaign)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink));
        // Null clears the list. Otherwise ToNodes converts the ISceneObjectLinkMP3 items to
        // CSceneObjectLink entries, and a new collection is stored in place of the previous one.
        set => ((CGameControlCardCtnCampaign)this).ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkMP3>(value));
    }
}
