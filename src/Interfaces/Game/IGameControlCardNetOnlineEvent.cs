/*
 * Gives CGameControlCardNetOnlineEvent nodes three per-version interfaces, each exposing
 * CreateScript, Layout, LegacyStyle, Motion and ObjectLink typed against that version's
 * interfaces. All members are default interface implementations that cast this to
 * CGameControlCardNetOnlineEvent and delegate to its properties, so values live only on the
 * concrete node. Reads narrow the stored node with an explicit cast, and writes accept null or an
 * instance of the concrete node class. ObjectLink converts between an interface list and a
 * NodeRefList of CSceneObjectLink.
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
/// TM10 view. An implementing object that is not a CGameControlCardNetOnlineEvent makes every
/// member throw InvalidCastException at the cast of this.
/// </summary>
[NodeInterface(typeof(CGameControlCardNetOnlineEvent))]
public interface IGameControlCardNetOnlineEventTM10
{
    /// <summary>
    /// Assigning a CMwCmdBlockMain stores it unchanged, and assigning null clears the script.
    /// Assigning any other IMwCmdBlockMainTM10 implementation throws ArgumentException while the
    /// right-hand side is evaluated, so the old script stays in place.
    /// </summary>
    new IMwCmdBlockMainTM10? CreateScript { get => (IMwCmdBlockMainTM10?)((CGameControlCardNetOnlineEvent)this).CreateScript; set => ((CGameControlCardNetOnlineEvent)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    new IControlLayoutTM10? Layout { get => (IControlLayoutTM10?)((CGameControlCardNetOnlineEvent)this).Layout; set => ((CGameControlCardNetOnlineEvent)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    new IControlStyleTM10? LegacyStyle { get => (IControlStyleTM10?)((CGameControlCardNetOnlineEvent)this).LegacyStyle; set => ((CGameControlCardNetOnlineEvent)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// The getter's explicit cast throws InvalidCastException if the stored CMotion does not
    /// implement IMotionTM10.
    /// </summary>
    new IMotionTM10? Motion { get => (IMotionTM10?)((CGameControlCardNetOnlineEvent)this).Motion; set => ((CGameControlCardNetOnlineEvent)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// A null stored list reads as null. Otherwise every read creates a new ScopedNodeList from the
    /// node's GetObjectLinkInterfaceReferences, with original set to true. Writing swaps in a whole
    /// new NodeRefList produced by NodeInterfaceReferences.ToNodes rather than changing the current
    /// list's contents.
    /// </summary>
    new IReadOnlyList<ISceneObjectLinkTM10>? ObjectLink { get => ((CGameControlCardNetOnlineEvent)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(((CGameControlCardNetOnlineEvent)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)); set => ((CGameControlCardNetOnlineEvent)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>(value)); }
}

/// <summary>
/// TMPU view with the same five members and conversion rules as the TM10 view, typed against TMPU
/// interfaces.
/// </summary>
[NodeInterface(typeof(CGameControlCardNetOnlineEvent))]
public interface IGameControlCardNetOnlineEventTMPU
{
    new IMwCmdBlockMainTMPU? CreateScript { get => (IMwCmdBlockMainTMPU?)((CGameControlCardNetOnlineEvent)this).CreateScript; set => ((CGameControlCardNetOnlineEvent)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    new IControlLayoutTMPU? Layout { get => (IControlLayoutTMPU?)((CGameControlCardNetOnlineEvent)this).Layout; set => ((CGameControlCardNetOnlineEvent)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    new IControlStyleTMPU? LegacyStyle { get => (IControlStyleTMPU?)((CGameControlCardNetOnlineEvent)this).LegacyStyle; set => ((CGameControlCardNetOnlineEvent)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    new IMotionTMPU? Motion { get => (IMotionTMPU?)((CGameControlCardNetOnlineEvent)this).Motion; set => ((CGameControlCardNetOnlineEvent)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// The assigned items are converted as ISceneObjectLinkTMPU, and reads hand them back typed as
    /// that interface.
    /// </summary>
    new IReadOnlyList<ISceneObjectLinkTMPU>? ObjectLink { get => ((CGameControlCardNetOnlineEvent)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(((CGameControlCardNetOnlineEvent)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)); set => ((CGameControlCardNetOnlineEvent)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>(value)); }
}

/// <summary>
/// TMSX view, again mirroring the TM10 members with TMSX interface types.
/// </summary>
[NodeInterface(typeof(CGameControlCardNetOnlineEvent))]
public interface IGameControlCardNetOnlineEventTMSX
{
    new IMwCmdBlockMainTMSX? CreateScript { get => (IMwCmdBlockMainTMSX?)((CGameControlCardNetOnlineEvent)this).CreateScript; set => ((CGameControlCardNetOnlineEvent)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    new IControlLayoutTMSX? Layout { get => (IControlLayoutTMSX?)((CGameControlCardNetOnlineEvent)this).Layout; set => ((CGameControlCardNetOnlineEvent)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    new IControlStyleTMSX? LegacyStyle { get => (IControlStyleTMSX?)((CGameControlCardNetOnlineEvent)this).LegacyStyle; set => ((CGameControlCardNetOnlineEvent)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    new IMotionTMSX? Motion { get => (IMotionTMSX?)((CGameControlCardNetOnlineEvent)this).Motion; set => ((CGameControlCardNetOnlineEvent)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// Items of the assigned list are converted as ISceneObjectLinkTMSX, so the list passed in must
    /// use this view's version of the link interface.
    /// </summary>
    new IReadOnlyList<ISceneObjectLinkTMSX>? ObjectLink { get => ((CGameControlCardNetOnlineEvent)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(((CGameControlCardNetOnlineEvent)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)); set => ((CGameControlCardNetOnlineEvent)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>(value)); }
}
