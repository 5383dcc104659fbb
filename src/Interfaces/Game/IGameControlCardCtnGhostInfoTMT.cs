/*
 * Exposes the layout, legacy style, motion and object links of a CGameControlCardCtnGhostInfo node
 * as TMT interface types through default bodies that cast this to the node class. Every access
 * reads or writes the node itself and fails with InvalidCastException for any other implementer.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Game;

public interface IGameControlCardCtnGhostInfoTMT
{
    IControlLayoutTMT? Layout
    {
        get => (IControlLayoutTMT?)((CGameControlCardCtnGhostInfo)this).Layout;
        set
        {
            var x = (CGameControlCardCtnGhostInfo)this;

            x.Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
        }
    }

    IControlStyleTMT? LegacyStyle
    {
        get => (IControlStyleTMT?)((CGameControlCardCtnGhostInfo)this).LegacyStyle;
        set
        {
            var x = (CGameControlCardCtnGhostInfo)this;

            x.LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
        }
    }

    IMotionTMT? Motion
    {
        // Because the cast is explicit, null gives null, but a stored motion without IMotionTMT
        // throws InvalidCastException.
        get => (IMotionTMT?)((CGameControlCardCtnGhostInfo)this).Motion;
        set
        {
            var x = (CGameControlCardCtnGhostInfo)this;

            x.Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
        }
    }

    IReadOnlyList<ISceneObjectLinkTMT>? ObjectLink
    {
        get
        {
            return ((CGameControlCardCtnGhostInfo)this).ObjectLink is not null
                ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(((CGameControlCardCtnGhostInfo)this).GetObjectLinkInterfaceReferences, original: true, propertyName: nameof(ObjectLink))
                : null;
        }
        // Null drops the list; otherwise value is converted with ToNodes into CSceneObjectLink
        // nodes and stored as a new list in place of the old one.
        set => ((CGameControlCardCtnGhostInfo)this).ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(false));
    }
}
