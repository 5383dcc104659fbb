/*
 * Views a CGameMenuFrame node through TMU-suffixed interfaces for its CreateScript, Layout,
 * LegacyStyle, Motion, ObjectLink, ShowSound and UpDownSound, all stored on the node. Each
 * single-node getter casts the stored node, so one lacking the interface raises
 * InvalidCastException. Each setter clears on null, takes the concrete node type, and otherwise
 * throws ArgumentException. ObjectLink is read through a new ScopedNodeList and written by
 * converting items with ToNodes.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Plug;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Plug;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// Unlike the other frame views, this one builds on IGameMenuTMU, so its StyleSheet member comes
/// typed as IControlStyleSheetTMU, while CGameMenu.StyleSheet still holds the value.
/// </summary>
public interface IGameMenuFrameTMU : IGameMenuTMU
{
    /// <summary>
    /// Create script
    /// </summary>
    new IMwCmdBlockMainTMU? CreateScript { get => (IMwCmdBlockMainTMU?)((CGameMenuFrame)this).CreateScript; set => ((CGameMenuFrame)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Layout
    /// </summary>
    IControlLayoutTMU? Layout { get => (IControlLayoutTMU?)((CGameMenuFrame)this).Layout; set => ((CGameMenuFrame)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Legacy style
    /// </summary>
    new IControlStyleTMU? LegacyStyle { get => (IControlStyleTMU?)((CGameMenuFrame)this).LegacyStyle; set => ((CGameMenuFrame)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Motion
    /// </summary>
    new IMotionTMU? Motion { get => (IMotionTMU?)((CGameMenuFrame)this).Motion; set => ((CGameMenuFrame)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Object link
    /// </summary>
    new IReadOnlyList<ISceneObjectLinkTMU>? ObjectLink
    {
        // The wrapper is built fresh on each read from GetObjectLinkInterfaceReferences, and a
        // null ObjectLink stays null instead of becoming an empty list.
        get => ((CGameMenuFrame)this).ObjectLink is null
            ? default
            : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(((CGameMenuFrame)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
        // Setting converts each item to a CSceneObjectLink node and stores a new list, dropping
        // the previous one; null clears it.
        set => ((CGameMenuFrame)this).ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>(value, false));
    }

    /// <summary>
    /// Show sound
    /// </summary>
    IPlugSoundTMU? ShowSound { get => (IPlugSoundTMU?)((CGameMenuFrame)this).ShowSound; set => ((CGameMenuFrame)this).ShowSound = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Up down sound
    /// </summary>
    IPlugSoundTMU? UpDownSound { get => (IPlugSoundTMU?)((CGameMenuFrame)this).UpDownSound; set => ((CGameMenuFrame)this).UpDownSound = value is null ? null : value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
