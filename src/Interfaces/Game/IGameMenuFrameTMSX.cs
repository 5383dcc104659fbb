/*
 * Exposes a CGameMenuFrame node's CreateScript, LegacyStyle, Motion and ObjectLink through
 * TMSX-suffixed interfaces that keep no state. Single-node getters cast, and single-node setters
 * clear on null or demand the concrete node type, throwing ArgumentException otherwise. ObjectLink
 * is wrapped in a new ScopedNodeList when read and converted back to nodes when assigned.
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

/// <summary>
/// All members cast this to CGameMenuFrame, so only that node type can carry this interface without
/// an InvalidCastException.
/// </summary>
public interface IGameMenuFrameTMSX : IGameMenu
{
    /// <summary>
    /// Create script
    /// </summary>
    new IMwCmdBlockMainTMSX? CreateScript { get => (IMwCmdBlockMainTMSX?)((CGameMenuFrame)this).CreateScript; set => ((CGameMenuFrame)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Legacy style
    /// </summary>
    new IControlStyleTMSX? LegacyStyle { get => (IControlStyleTMSX?)((CGameMenuFrame)this).LegacyStyle; set => ((CGameMenuFrame)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Motion
    /// </summary>
    new IMotionTMSX? Motion { get => (IMotionTMSX?)((CGameMenuFrame)this).Motion; set => ((CGameMenuFrame)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Object link
    /// </summary>
    new IReadOnlyList<ISceneObjectLinkTMSX>? ObjectLink
    {
        // Null passes through unchanged. Any other value gets a new wrapper per read, built from
        // the node's interface-reference method.
        get => ((CGameMenuFrame)this).ObjectLink is null
            ? default
            : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(((CGameMenuFrame)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
        // Assigning builds a new node list from the items through ToNodes and replaces the old
        // list whole.
        set => ((CGameMenuFrame)this).ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>(value, false));
    }
}
