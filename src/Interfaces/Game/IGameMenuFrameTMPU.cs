/*
 * Maps a CGameMenuFrame node's CreateScript, LegacyStyle, Motion and ObjectLink to TMPU-suffixed
 * interfaces, with the node as the only storage. A reading member raises InvalidCastException if
 * the stored node lacks the interface. Writes accept null or the concrete node type and throw
 * ArgumentException for anything else. ObjectLink goes through a ScopedNodeList built from
 * GetObjectLinkInterfaceReferences on read and through ToNodes on write.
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

public interface IGameMenuFrameTMPU : IGameMenu
{
    /// <summary>
    /// Create script
    /// </summary>
    new IMwCmdBlockMainTMPU? CreateScript { get => (IMwCmdBlockMainTMPU?)((CGameMenuFrame)this).CreateScript; set => ((CGameMenuFrame)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Legacy style
    /// </summary>
    new IControlStyleTMPU? LegacyStyle { get => (IControlStyleTMPU?)((CGameMenuFrame)this).LegacyStyle; set => ((CGameMenuFrame)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Motion
    /// </summary>
    new IMotionTMPU? Motion { get => (IMotionTMPU?)((CGameMenuFrame)this).Motion; set => ((CGameMenuFrame)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Object link
    /// </summary>
    new IReadOnlyList<ISceneObjectLinkTMPU>? ObjectLink
    {
        // When ObjectLink is null, default yields null. Otherwise a new ScopedNodeList is made for
        // each call.
        get => ((CGameMenuFrame)this).ObjectLink is null
            ? default
            : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(((CGameMenuFrame)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
        // The setter stores a new list of CSceneObjectLink nodes converted from the given items,
        // and null removes the list.
        set => ((CGameMenuFrame)this).ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>(value, false));
    }
}
