/*
 * Presents the script, layout, legacy style, motion and object links of
 * CGameControlCardCtnChallengeInfo as TMU interfaces. Each default member casts this to the
 * concrete class and delegates to the matching property, so the interface is only usable on that
 * class. Getters cast stored nodes to TMU interfaces. Setters require real GBX.NET nodes and
 * convert them back to the engine classes.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;
using System;
using System.Collections.Generic;

namespace GBX.NET.Interfaces.Game;

public interface IGameControlCardCtnChallengeInfoTMU
{
    /// <summary>Scene cmd block script</summary>
    IMwCmdBlockMainTMU? CreateScript
    {
        // Null passes through unchanged. A script node not implementing IMwCmdBlockMainTMU makes
        // the cast throw InvalidCastException.
        get => (IMwCmdBlockMainTMU?)((CGameControlCardCtnChallengeInfo)this).CreateScript;
        // Because the backing property is typed CMwCmdBlockMain, a foreign implementation of the
        // interface cannot be stored and raises ArgumentException.
        set => ((CGameControlCardCtnChallengeInfo)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", "value");
    }

    /// <summary>Scene control UI layout</summary>
    IControlLayoutTMU? Layout
    {
        get => (IControlLayoutTMU?)((CGameControlCardCtnChallengeInfo)this).Layout;
        set => ((CGameControlCardCtnChallengeInfo)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", "value");
    }

    /// <summary>Scene control UI style</summary>
    IControlStyleTMU? LegacyStyle
    {
        get => (IControlStyleTMU?)((CGameControlCardCtnChallengeInfo)this).LegacyStyle;
        set => ((CGameControlCardCtnChallengeInfo)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", "value");
    }

    /// <summary>Scene motion element</summary>
    IMotionTMU? Motion
    {
        get => (IMotionTMU?)((CGameControlCardCtnChallengeInfo)this).Motion;
        set => ((CGameControlCardCtnChallengeInfo)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", "value");
    }

    /// <summary>Scene object links</summary>
    IReadOnlyList<ISceneObjectLinkTMU>? ObjectLink
    {
        // A fresh ScopedNodeList over GetObjectLinkInterfaceReferences is created on every access.
        // Null comes back while the node has no link list.
        get => ((CGameControlCardCtnChallengeInfo)this).ObjectLink is not null
            ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(((CGameControlCardCtnChallengeInfo)this).GetObjectLinkInterfaceReferences, true, "ObjectLink")
            : null;
        // Assignment swaps in a whole new NodeRefList built by NodeInterfaceReferences.ToNodes;
        // the previous list is not modified. Null clears it.
        set => ((CGameControlCardCtnChallengeInfo)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>(value, false));
    }
}
