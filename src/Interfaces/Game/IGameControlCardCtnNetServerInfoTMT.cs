/*
 * Presents a CGameControlCardCtnNetServerInfo through TMT-specific interfaces by casting this to
 * that class in every accessor, so only instances of it can use these members. Layout, LegacyStyle
 * and Motion are read by casting the stored node to its TMT interface. They are written only after
 * checking that the value is an engine node. ObjectLink is wrapped on read and rebuilt as a node
 * list on write.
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
/// Game-specific view of CGameControlCardCtnNetServerInfo (TMT).
/// </summary>
public interface IGameControlCardCtnNetServerInfoTMT
{
    /// <summary>
    /// Layout of the control card.
    /// </summary>
    IControlLayoutTMT? Layout
    {
        get => (IControlLayoutTMT?)((CGameControlCardCtnNetServerInfo)this).Layout;
        set => ((CGameControlCardCtnNetServerInfo)this).Layout = value is null ? null : (value as CControlLayout) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Legacy style of the control card.
    /// </summary>
    IControlStyleTMT? LegacyStyle
    {
        // The getter's explicit cast passes null through but throws InvalidCastException if the
        // stored style does not implement IControlStyleTMT.
        get => (IControlStyleTMT?)((CGameControlCardCtnNetServerInfo)this).LegacyStyle;
        set => ((CGameControlCardCtnNetServerInfo)this).LegacyStyle = value is null ? null : (value as CControlStyle) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Motion of the control card.
    /// </summary>
    IMotionTMT? Motion
    {
        get => (IMotionTMT?)((CGameControlCardCtnNetServerInfo)this).Motion;
        set => ((CGameControlCardCtnNetServerInfo)this).Motion = value is null ? null : (value as CMotion) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Scene objects linked to the control card.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTMT?>? ObjectLink
    {
        get => ((CGameControlCardCtnNetServerInfo)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT?>(((CGameControlCardCtnNetServerInfo)this).GetObjectLinkInterfaceReferences, true, "ObjectLink") : null;
        // Assigning null clears the list; otherwise ToNodes turns the interface items into
        // CSceneObjectLink nodes, which are held in a new NodeRefList.
        set => ((CGameControlCardCtnNetServerInfo)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT?>(value, false));
    }
}
