/*
 * Gives scores control nodes a TMT-typed view of their layout, style, motion and object links.
 * Each member relies on the implementer being a CGamePlaygroundControlScores. Setters reject
 * interface implementations that are not the concrete node classes.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Game;

public interface IGamePlaygroundControlScoresTMT
{
    IControlLayoutTMT? Layout
    {
        get => (IControlLayoutTMT?)((CGamePlaygroundControlScores)this).Layout;
        // The pattern `value as CControlLayout ?? throw` throws ArgumentException when a non-null
        // value is of the wrong class. An explicit null still clears the layout.
        set => ((CGamePlaygroundControlScores)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlStyleTMT? LegacyStyle
    {
        get => (IControlStyleTMT?)((CGamePlaygroundControlScores)this).LegacyStyle;
        set => ((CGamePlaygroundControlScores)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IMotionTMT? Motion
    {
        get => (IMotionTMT?)((CGamePlaygroundControlScores)this).Motion;
        set => ((CGamePlaygroundControlScores)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<ISceneObjectLinkTMT>? ObjectLink
    {
        get
        {
            var list = ((CGamePlaygroundControlScores)this).ObjectLink;
            // The result is null when the backing list is null. Otherwise the wrapper is built
            // from GetObjectLinkInterfaceReferences.
            return list is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(((CGamePlaygroundControlScores)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
        }
        // The assigned interface list is turned back into concrete CSceneObjectLink nodes. They
        // replace the stored list as a new NodeRefList.
        set => ((CGamePlaygroundControlScores)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(value, false));
    }
}
