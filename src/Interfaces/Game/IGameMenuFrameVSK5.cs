/*
 * Reads and writes a CGameMenuFrame node's CreateScript, LegacyStyle, Motion and ObjectLink
 * through VSK5-suffixed interfaces, storing nothing itself. Single-node reads are casts, and
 * writes accept null or the concrete node and throw ArgumentException otherwise. ObjectLink gets a
 * new ScopedNodeList on each read and a new node list from ToNodes on each write.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Game;

public interface IGameMenuFrameVSK5 : IGameMenu
{
    /// <summary>
    /// Create script
    /// </summary>
    new IMwCmdBlockMainVSK5? CreateScript { get => (IMwCmdBlockMainVSK5?)((CGameMenuFrame)this).CreateScript; set => ((CGameMenuFrame)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Legacy style
    /// </summary>
    new IControlStyleVSK5? LegacyStyle { get => (IControlStyleVSK5?)((CGameMenuFrame)this).LegacyStyle; set => ((CGameMenuFrame)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Motion
    /// </summary>
    new IMotionVSK5? Motion { get => (IMotionVSK5?)((CGameMenuFrame)this).Motion; set => ((CGameMenuFrame)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Object link
    /// </summary>
    new IReadOnlyList<ISceneObjectLinkVSK5>? ObjectLink
    {
        // Returns null if the node has no ObjectLink list. Otherwise it returns a newly created
        // wrapper, so keep the result rather than re-reading inside loops.
        get => ((CGameMenuFrame)this).ObjectLink is null
            ? default
            : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(((CGameMenuFrame)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
        // The list is replaced, not edited: the items pass through ToNodes into a new list that
        // the node then holds.
        set => ((CGameMenuFrame)this).ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>(value, false));
    }
}
