/*
 * Presents a CGameMenuFrame node's CreateScript, LegacyStyle, Motion and ObjectLink through
 * TM10-suffixed interfaces, keeping all data in the node itself. Single-node members cast on read,
 * and on write they accept only the matching concrete node type. ObjectLink converts between the
 * node's list and a ScopedNodeList wrapper.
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

public interface IGameMenuFrameTM10 : IGameMenu
{
    /// <summary>
    /// Create script
    /// </summary>
    IMwCmdBlockMainTM10? CreateScript { get => (IMwCmdBlockMainTM10?)((CGameMenuFrame)this).CreateScript; set => ((CGameMenuFrame)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Legacy style
    /// </summary>
    IControlStyleTM10? LegacyStyle { get => (IControlStyleTM10?)((CGameMenuFrame)this).LegacyStyle; set => ((CGameMenuFrame)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Motion
    /// </summary>
    IMotionTM10? Motion { get => (IMotionTM10?)((CGameMenuFrame)this).Motion; set => ((CGameMenuFrame)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Object link
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTM10>? ObjectLink
    {
        // A null list stays null. Otherwise every read builds a new wrapper over
        // GetObjectLinkInterfaceReferences, so two reads never return the same instance.
        get => ((CGameMenuFrame)this).ObjectLink is null
            ? default
            : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(((CGameMenuFrame)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
        // Setting replaces the whole list: ToNodes turns the items into CSceneObjectLink nodes,
        // which go into a new list, and null clears it.
        set => ((CGameMenuFrame)this).ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>(value, false));
    }
}
