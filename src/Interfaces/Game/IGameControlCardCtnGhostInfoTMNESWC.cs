/*
 * Adapts a CGameControlCardCtnGhostInfo node to TMNESWC interface types for its script, layout,
 * style, motion and object-link members. Every accessor first casts this to the concrete class,
 * which fails with InvalidCastException for any other implementer. Reads cast the stored node up
 * to the TMNESWC interface. Writes accept null or a concrete GBX.NET node and throw
 * ArgumentException otherwise.
 */
using GBX.NET;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Scene;
using System;
using System.Collections.Generic;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// GameControlCardCtnGhostInfo node interface for TMNESWC.
/// </summary>
public interface IGameControlCardCtnGhostInfoTMNESWC
{
    IMwCmdBlockMainTMNESWC? CreateScript
    {
        get => (IMwCmdBlockMainTMNESWC?)((CGameControlCardCtnGhostInfo)this).CreateScript;
        // The "as" conversion returns null for a non-CMwCmdBlockMain value, and the ?? then throws
        // ArgumentException. An explicit null takes the first branch and clears the script.
        set => ((CGameControlCardCtnGhostInfo)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlLayoutTMNESWC? Layout
    {
        get => (IControlLayoutTMNESWC?)((CGameControlCardCtnGhostInfo)this).Layout;
        // The layout follows the same rule: a null value clears it, and any value that is not a
        // CControlLayout is refused.
        set => ((CGameControlCardCtnGhostInfo)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTMNESWC? LegacyStyle
    {
        get => (IControlStyleTMNESWC?)((CGameControlCardCtnGhostInfo)this).LegacyStyle;
        set => ((CGameControlCardCtnGhostInfo)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionTMNESWC? Motion
    {
        get => (IMotionTMNESWC?)((CGameControlCardCtnGhostInfo)this).Motion;
        set => ((CGameControlCardCtnGhostInfo)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkTMNESWC>? ObjectLink
    {
        // Reading yields null when the node has no ObjectLink list. Otherwise it yields a freshly
        // built ScopedNodeList typed to ISceneObjectLinkTMNESWC.
        get => ((CGameControlCardCtnGhostInfo)this).ObjectLink is not null
            ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(((CGameControlCardCtnGhostInfo)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink))
            : null;
        // The node receives a new NodeRefList produced by NodeInterfaceReferences.ToNodes instead
        // of an in-place update.
        set => ((CGameControlCardCtnGhostInfo)this).ObjectLink = value is null
            ? null
            : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>(value, false));
    }
}
