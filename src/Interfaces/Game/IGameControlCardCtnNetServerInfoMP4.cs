/*
 * Gives a CGameControlCardCtnNetServerInfo an MP4-typed face. Each property casts this to that
 * class and reads or writes its matching member, so the interface works only on instances of it.
 * Getters re-type the stored node. Setters clear on null and otherwise require a real engine node.
 * ObjectLink is adapted through ScopedNodeList on read and NodeRefList on write.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// Game-specific view of CGameControlCardCtnNetServerInfo (MP4).
/// </summary>
public interface IGameControlCardCtnNetServerInfoMP4
{
    /// <summary>
    /// Layout of the control card.
    /// </summary>
    IControlLayoutMP4? Layout
    {
        get => (IControlLayoutMP4?)((CGameControlCardCtnNetServerInfo)this).Layout;
        // An object that implements IControlLayoutMP4 without being a CControlLayout fails the
        // as-cast and throws ArgumentException, leaving the stored layout unchanged.
        set => ((CGameControlCardCtnNetServerInfo)this).Layout = value is null ? null : (value as CControlLayout) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Legacy style of the control card.
    /// </summary>
    IControlStyleMP4? LegacyStyle
    {
        get => (IControlStyleMP4?)((CGameControlCardCtnNetServerInfo)this).LegacyStyle;
        set => ((CGameControlCardCtnNetServerInfo)this).LegacyStyle = value is null ? null : (value as CControlStyle) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Motion of the control card.
    /// </summary>
    IMotionMP4? Motion
    {
        get => (IMotionMP4?)((CGameControlCardCtnNetServerInfo)this).Motion;
        set => ((CGameControlCardCtnNetServerInfo)this).Motion = value is null ? null : (value as CMotion) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Scene objects linked to the control card.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkMP4?>? ObjectLink
    {
        // Null stays null; otherwise a new ScopedNodeList over GetObjectLinkInterfaceReferences is
        // built on every read instead of copying the list.
        get => ((CGameControlCardCtnNetServerInfo)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4?>(((CGameControlCardCtnNetServerInfo)this).GetObjectLinkInterfaceReferences, true, "ObjectLink") : null;
        set => ((CGameControlCardCtnNetServerInfo)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4?>(value, false));
    }
}
