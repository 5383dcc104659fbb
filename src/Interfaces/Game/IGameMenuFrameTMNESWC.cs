/*
 * Reads and writes a CGameMenuFrame node's CreateScript, LegacyStyle, Motion and ObjectLink
 * through TMNESWC-suffixed interfaces, storing nothing itself. Reads cast the stored node to the
 * interface, and writes take null to clear or the concrete node type, otherwise throwing
 * ArgumentException. ObjectLink is rebuilt as a ScopedNodeList on reads and converted back to
 * nodes on writes.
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

public interface IGameMenuFrameTMNESWC : IGameMenu
{
    /// <summary>
    /// Create script
    /// </summary>
    new IMwCmdBlockMainTMNESWC? CreateScript { get => (IMwCmdBlockMainTMNESWC?)((CGameMenuFrame)this).CreateScript; set => ((CGameMenuFrame)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Legacy style
    /// </summary>
    new IControlStyleTMNESWC? LegacyStyle { get => (IControlStyleTMNESWC?)((CGameMenuFrame)this).LegacyStyle; set => ((CGameMenuFrame)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Motion
    /// </summary>
    new IMotionTMNESWC? Motion { get => (IMotionTMNESWC?)((CGameMenuFrame)this).Motion; set => ((CGameMenuFrame)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Object link
    /// </summary>
    new IReadOnlyList<ISceneObjectLinkTMNESWC>? ObjectLink
    {
        // Each read returns a new wrapper, or null when the node holds no ObjectLink list.
        get => ((CGameMenuFrame)this).ObjectLink is null
            ? default
            : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(((CGameMenuFrame)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
        // Any assignment swaps in a freshly built node list made by ToNodes, so the list object
        // held before is no longer used by the node.
        set => ((CGameMenuFrame)this).ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>(value, false));
    }
}
