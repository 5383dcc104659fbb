/*
 * Adapts the script, layout, legacy style, motion and object-link properties of a
 * CGameControlCardCtnChallengeInfo node to VSK5-typed interfaces. Each member casts this to the
 * concrete class and forwards the read or write. On reads, stored nodes are cast to the VSK5
 * interfaces. On writes, values must be GBX.NET engine nodes, and null clears the property.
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

public interface IGameControlCardCtnChallengeInfoVSK5
{
    /// <summary>Scene cmd block script</summary>
    IMwCmdBlockMainVSK5? CreateScript
    {
        // Throws InvalidCastException if the stored script does not implement IMwCmdBlockMainVSK5.
        // A null script is returned as null.
        get => (IMwCmdBlockMainVSK5?)((CGameControlCardCtnChallengeInfo)this).CreateScript;
        // Only a CMwCmdBlockMain can be stored. Other implementations of the interface are refused
        // with ArgumentException.
        set => ((CGameControlCardCtnChallengeInfo)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", "value");
    }

    /// <summary>Scene control UI layout</summary>
    IControlLayoutVSK5? Layout
    {
        get => (IControlLayoutVSK5?)((CGameControlCardCtnChallengeInfo)this).Layout;
        set => ((CGameControlCardCtnChallengeInfo)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", "value");
    }

    /// <summary>Scene control UI style</summary>
    IControlStyleVSK5? LegacyStyle
    {
        // Casting this fails with InvalidCastException if the interface is implemented by anything
        // other than CGameControlCardCtnChallengeInfo.
        get => (IControlStyleVSK5?)((CGameControlCardCtnChallengeInfo)this).LegacyStyle;
        set => ((CGameControlCardCtnChallengeInfo)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", "value");
    }

    /// <summary>Scene motion element</summary>
    IMotionVSK5? Motion
    {
        get => (IMotionVSK5?)((CGameControlCardCtnChallengeInfo)this).Motion;
        set => ((CGameControlCardCtnChallengeInfo)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", "value");
    }

    /// <summary>Scene object links</summary>
    IReadOnlyList<ISceneObjectLinkVSK5>? ObjectLink
    {
        // Every read builds a new ScopedNodeList from GetObjectLinkInterfaceReferences, so holding
        // one wrapper does not pin a snapshot taken here. Null means no link list exists.
        get => ((CGameControlCardCtnChallengeInfo)this).ObjectLink is not null
            ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(((CGameControlCardCtnChallengeInfo)this).GetObjectLinkInterfaceReferences, true, "ObjectLink")
            : null;
        // Converts the given items through NodeInterfaceReferences.ToNodes into a new NodeRefList
        // that replaces the stored one.
        set => ((CGameControlCardCtnChallengeInfo)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>(value, false));
    }
}
