/*
 * Exposes the script, layout, legacy style, motion and object links of a
 * CGameControlCardCtnChapter node through TM10-typed interfaces. Unlike the challenge-info
 * variants, it targets the chapter class. Each default member casts this to
 * CGameControlCardCtnChapter and forwards to its property, so only that class can use it. Setters
 * accept null to clear a property and otherwise demand the concrete engine node.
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

public interface IGameControlCardCtnChapterTM10
{
    /// <summary>
    /// Reading casts the stored CMwCmdBlockMain to IMwCmdBlockMainTM10 and throws if that interface
    /// is not implemented.
    /// </summary>
    IMwCmdBlockMainTM10? CreateScript
    {
        get => (IMwCmdBlockMainTM10?)((CGameControlCardCtnChapter)this).CreateScript;
        // A value that implements IMwCmdBlockMainTM10 but is not a CMwCmdBlockMain triggers
        // ArgumentException.
        set => ((CGameControlCardCtnChapter)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", "value");
    }

    IControlLayoutTM10? Layout
    {
        get => (IControlLayoutTM10?)((CGameControlCardCtnChapter)this).Layout;
        set => ((CGameControlCardCtnChapter)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", "value");
    }

    IControlStyleTM10? LegacyStyle
    {
        get => (IControlStyleTM10?)((CGameControlCardCtnChapter)this).LegacyStyle;
        set => ((CGameControlCardCtnChapter)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", "value");
    }

    IMotionTM10? Motion
    {
        get => (IMotionTM10?)((CGameControlCardCtnChapter)this).Motion;
        set => ((CGameControlCardCtnChapter)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", "value");
    }

    /// <summary>
    /// Returns null when the chapter has no link list. Otherwise it returns a new ScopedNodeList
    /// per read, backed by GetObjectLinkInterfaceReferences.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTM10>? ObjectLink
    {
        get => ((CGameControlCardCtnChapter)this).ObjectLink is not null
            ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(((CGameControlCardCtnChapter)this).GetObjectLinkInterfaceReferences, true, "ObjectLink")
            : null;
        // Replaces the chapter's list with a new NodeRefList converted by
        // NodeInterfaceReferences.ToNodes rather than editing the existing list.
        set => ((CGameControlCardCtnChapter)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>(value, false));
    }
}
