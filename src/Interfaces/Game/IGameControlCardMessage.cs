/*
 * Exposes CGameControlCardMessage nodes through several per-version interfaces, each typed against
 * the matching versioned interfaces of the nodes the card links to. Every member is a default
 * interface implementation that casts this to CGameControlCardMessage and reads or writes the
 * concrete property, so the interfaces hold no state of their own. Getters narrow the stored node
 * to the versioned interface, and setters turn an interface value back into the concrete node
 * class. The ObjectLink members convert between a list of interfaces and a NodeRefList of
 * CSceneObjectLink.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// TMF view of the message card, tied by the attribute to CGameControlCardMessage. Every member
/// casts this to that class, so an implementing object of any other type throws
/// InvalidCastException on first use.
/// </summary>
[NodeInterface(typeof(CGameControlCardMessage))]
public interface IGameControlCardMessageTMF
{
    /// <summary>
    /// Setting null clears the script. Any other value must itself be a CMwCmdBlockMain: an object
    /// that only implements IMwCmdBlockMainTMF makes the as-cast yield null, and the ?? then throws
    /// ArgumentException before anything is written. Reading uses an explicit cast, so a stored
    /// script that does not implement IMwCmdBlockMainTMF throws InvalidCastException rather than
    /// returning null.
    /// </summary>
    new IMwCmdBlockMainTMF? CreateScript { get => (IMwCmdBlockMainTMF?)((CGameControlCardMessage)this).CreateScript; set => ((CGameControlCardMessage)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// Same conversion as CreateScript, applied to the layout node: null passes through both ways,
    /// and a non-CControlLayout implementation of IControlLayoutTMF is rejected on set.
    /// </summary>
    new IControlLayoutTMF? Layout { get => (IControlLayoutTMF?)((CGameControlCardMessage)this).Layout; set => ((CGameControlCardMessage)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    new IControlStyleTMF? LegacyStyle { get => (IControlStyleTMF?)((CGameControlCardMessage)this).LegacyStyle; set => ((CGameControlCardMessage)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// Writing a motion that is not a CMotion instance throws ArgumentException naming the value
    /// parameter; the stored motion is left unchanged.
    /// </summary>
    new IMotionTMF? Motion { get => (IMotionTMF?)((CGameControlCardMessage)this).Motion; set => ((CGameControlCardMessage)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// Returns null when the card has no object link list. Otherwise each read builds a fresh
    /// ScopedNodeList over the card's GetObjectLinkInterfaceReferences, so two reads give two
    /// distinct wrapper objects. Assigning does not edit the existing list: it replaces it with a
    /// new NodeRefList built by NodeInterfaceReferences.ToNodes from the given items, and assigning
    /// null clears it.
    /// </summary>
    new IReadOnlyList<ISceneObjectLinkTMF>? ObjectLink { get => ((CGameControlCardMessage)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(((CGameControlCardMessage)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)); set => ((CGameControlCardMessage)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(value)); }
}

/// <summary>
/// MP3 view exposing only LegacyStyle, Motion and ObjectLink, with no CreateScript or Layout
/// member.
/// </summary>
[NodeInterface(typeof(CGameControlCardMessage))]
public interface IGameControlCardMessageMP3
{
    new IControlStyleMP3? LegacyStyle { get => (IControlStyleMP3?)((CGameControlCardMessage)this).LegacyStyle; set => ((CGameControlCardMessage)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    new IMotionMP3? Motion { get => (IMotionMP3?)((CGameControlCardMessage)this).Motion; set => ((CGameControlCardMessage)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// Same scheme as the TMF ObjectLink, but items are handled as ISceneObjectLinkMP3 when
    /// converting in either direction.
    /// </summary>
    new IReadOnlyList<ISceneObjectLinkMP3>? ObjectLink { get => ((CGameControlCardMessage)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(((CGameControlCardMessage)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)); set => ((CGameControlCardMessage)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(value)); }
}

/// <summary>
/// TMT view with Layout, LegacyStyle, Motion and ObjectLink, and no CreateScript.
/// </summary>
[NodeInterface(typeof(CGameControlCardMessage))]
public interface IGameControlCardMessageTMT
{
    new IControlLayoutTMT? Layout { get => (IControlLayoutTMT?)((CGameControlCardMessage)this).Layout; set => ((CGameControlCardMessage)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    new IControlStyleTMT? LegacyStyle { get => (IControlStyleTMT?)((CGameControlCardMessage)this).LegacyStyle; set => ((CGameControlCardMessage)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    new IMotionTMT? Motion { get => (IMotionTMT?)((CGameControlCardMessage)this).Motion; set => ((CGameControlCardMessage)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    new IReadOnlyList<ISceneObjectLinkTMT>? ObjectLink { get => ((CGameControlCardMessage)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(((CGameControlCardMessage)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)); set => ((CGameControlCardMessage)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(value)); }
}

/// <summary>
/// MP4 view with the same four members as the TMT view, typed against MP4 interfaces.
/// </summary>
[NodeInterface(typeof(CGameControlCardMessage))]
public interface IGameControlCardMessageMP4
{
    new IControlLayoutMP4? Layout { get => (IControlLayoutMP4?)((CGameControlCardMessage)this).Layout; set => ((CGameControlCardMessage)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    new IControlStyleMP4? LegacyStyle { get => (IControlStyleMP4?)((CGameControlCardMessage)this).LegacyStyle; set => ((CGameControlCardMessage)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    new IMotionMP4? Motion { get => (IMotionMP4?)((CGameControlCardMessage)this).Motion; set => ((CGameControlCardMessage)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    new IReadOnlyList<ISceneObjectLinkMP4>? ObjectLink { get => ((CGameControlCardMessage)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(((CGameControlCardMessage)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)); set => ((CGameControlCardMessage)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(value)); }
}

/// <summary>
/// TM2020 view with Layout, LegacyStyle and Motion only; it exposes neither an ObjectLink list nor
/// CreateScript.
/// </summary>
[NodeInterface(typeof(CGameControlCardMessage))]
public interface IGameControlCardMessageTM2020
{
    new IControlLayoutTM2020? Layout { get => (IControlLayoutTM2020?)((CGameControlCardMessage)this).Layout; set => ((CGameControlCardMessage)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    new IControlStyleTM2020? LegacyStyle { get => (IControlStyleTM2020?)((CGameControlCardMessage)this).LegacyStyle; set => ((CGameControlCardMessage)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    new IMotionTM2020? Motion { get => (IMotionTM2020?)((CGameControlCardMessage)this).Motion; set => ((CGameControlCardMessage)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
