/*
 * Maps the script, layout, legacy style, motion and object-link properties of
 * CGameControlCardCtnChallengeInfo onto TMF-typed interfaces. Each default member casts this to
 * the concrete class, so the interface works only when implemented by that class. Getters return
 * the stored node cast to the TMF interface. Setters accept only GBX.NET node instances and store
 * them as the engine type.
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

public interface IGameControlCardCtnChallengeInfoTMF
{
    /// <summary>Scene cmd block script</summary>
    IMwCmdBlockMainTMF? CreateScript
    {
        // Returns null when no script is set. A stored script that lacks IMwCmdBlockMainTMF makes
        // the cast throw.
        get => (IMwCmdBlockMainTMF?)((CGameControlCardCtnChallengeInfo)this).CreateScript;
        // Rejects values that implement IMwCmdBlockMainTMF without being a CMwCmdBlockMain,
        // because the underlying property holds the concrete node type.
        set => ((CGameControlCardCtnChallengeInfo)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", "value");
    }

    /// <summary>Scene control UI layout</summary>
    IControlLayoutTMF? Layout
    {
        get => (IControlLayoutTMF?)((CGameControlCardCtnChallengeInfo)this).Layout;
        set => ((CGameControlCardCtnChallengeInfo)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", "value");
    }

    /// <summary>Scene control UI style</summary>
    IControlStyleTMF? LegacyStyle
    {
        get => (IControlStyleTMF?)((CGameControlCardCtnChallengeInfo)this).LegacyStyle;
        set => ((CGameControlCardCtnChallengeInfo)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", "value");
    }

    /// <summary>Scene motion element</summary>
    IMotionTMF? Motion
    {
        get => (IMotionTMF?)((CGameControlCardCtnChallengeInfo)this).Motion;
        set => ((CGameControlCardCtnChallengeInfo)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", "value");
    }

    /// <summary>Scene object links</summary>
    IReadOnlyList<ISceneObjectLinkTMF>? ObjectLink
    {
        // Each read wraps GetObjectLinkInterfaceReferences in a fresh ScopedNodeList, so two reads
        // give two distinct list objects. Null means the node has no link list.
        get => ((CGameControlCardCtnChallengeInfo)this).ObjectLink is not null
            ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(((CGameControlCardCtnChallengeInfo)this).GetObjectLinkInterfaceReferences, true, "ObjectLink")
            : null;
        // Rebuilds the list through NodeInterfaceReferences.ToNodes and a new NodeRefList instead
        // of editing the existing one.
        set => ((CGameControlCardCtnChallengeInfo)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(value, false));
    }
}
