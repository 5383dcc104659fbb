/*
 * Presents the same CControlTrackManiaScores node through interfaces suffixed TMNESWC, adding
 * create script, layout, legacy style, motion and object link members beside those of the general
 * interface. Each default member casts this to CControlTrackManiaScores, so any other implementer
 * makes every accessor throw InvalidCastException. Single references are cast to the TMNESWC
 * interface on read and must be the concrete engine class on write, with null clearing them. The
 * object link list is wrapped on read and rebuilt as a new node list on write.
 */
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Plug;
using GBX.NET.Interfaces.Scene;
using GBX.NET.Interfaces.Function;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Function;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Plug;
using GBX.NET.Engines.Scene;

namespace GBX.NET.Interfaces.Control;

public interface IControlTrackManiaScoresTMNESWC
{
    /// <summary>
    /// A non-null value must be a CMwCmdBlockMain; otherwise ArgumentException is thrown before the
    /// node's CreateScript is assigned.
    /// </summary>
    IMwCmdBlockMainTMNESWC? CreateScript
    {
        get => (IMwCmdBlockMainTMNESWC?)((CControlTrackManiaScores)this).CreateScript;
        set => ((CControlTrackManiaScores)this).CreateScript = value is null ? null
            : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// FameStarBitmap and LadderBitmap write the same members as the properties of
    /// IControlTrackManiaScores, so a value set through either interface is visible through the
    /// other.
    /// </summary>
    IPlugBitmapTMNESWC? FameStarBitmap
    {
        get => (IPlugBitmapTMNESWC?)((CControlTrackManiaScores)this).FameStarBitmap;
        set => ((CControlTrackManiaScores)this).FameStarBitmap = value is null ? null
            : value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugBitmapTMNESWC? LadderBitmap
    {
        get => (IPlugBitmapTMNESWC?)((CControlTrackManiaScores)this).LadderBitmap;
        set => ((CControlTrackManiaScores)this).LadderBitmap = value is null ? null
            : value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlLayoutTMNESWC? Layout
    {
        get => (IControlLayoutTMNESWC?)((CControlTrackManiaScores)this).Layout;
        set => ((CControlTrackManiaScores)this).Layout = value is null ? null
            : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// LegacyStyle is a separate CControlStyle member from Style, so setting one leaves the other
    /// unchanged.
    /// </summary>
    IControlStyleTMNESWC? LegacyStyle
    {
        get => (IControlStyleTMNESWC?)((CControlTrackManiaScores)this).LegacyStyle;
        set => ((CControlTrackManiaScores)this).LegacyStyle = value is null ? null
            : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    ISceneMessageHandlerTMNESWC? MessageHandler
    {
        get => (ISceneMessageHandlerTMNESWC?)((CControlTrackManiaScores)this).MessageHandler;
        set => ((CControlTrackManiaScores)this).MessageHandler = value is null ? null
            : value as CSceneMessageHandler ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// The engine CMotion type is written with its full namespace because this file imports the
    /// Motion interfaces namespace but not the engine one.
    /// </summary>
    IMotionTMNESWC? Motion
    {
        get => (IMotionTMNESWC?)((CControlTrackManiaScores)this).Motion;
        set => ((CControlTrackManiaScores)this).Motion = value is null ? null
            : value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Returns null when the node's ObjectLink list is null; otherwise a new ScopedNodeList is
    /// built on each read over the node's GetObjectLinkInterfaceReferences method, labelled
    /// ObjectLink.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTMNESWC>? ObjectLink
    {
        get
        {
            var node = (CControlTrackManiaScores)this;
            return node.ObjectLink is null ? null
                : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(node.GetObjectLinkInterfaceReferences, true, "ObjectLink");
        }
        // Setting null clears the list; any other sequence is converted by
        // NodeInterfaceReferences.ToNodes and stored as a new NodeRefList, replacing the node's
        // list reference rather than adding to the existing list.
        set => ((CControlTrackManiaScores)this).ObjectLink = value is null ? null
            : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>(value, false));
    }

    /// <summary>
    /// ReadyFuncEnum and SpectatorEnum accept only CFuncEnum nodes; assigning a different
    /// IFuncEnumTMNESWC implementation throws ArgumentException.
    /// </summary>
    IFuncEnumTMNESWC? ReadyFuncEnum
    {
        get => (IFuncEnumTMNESWC?)((CControlTrackManiaScores)this).ReadyFuncEnum;
        set => ((CControlTrackManiaScores)this).ReadyFuncEnum = value is null ? null
            : value as CFuncEnum ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IFuncEnumTMNESWC? SpectatorEnum
    {
        get => (IFuncEnumTMNESWC?)((CControlTrackManiaScores)this).SpectatorEnum;
        set => ((CControlTrackManiaScores)this).SpectatorEnum = value is null ? null
            : value as CFuncEnum ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Style, StyleLine, StyleLineHighlight, StyleLineTitle and StyleListLine map one to one onto
    /// the same-named CControlStyle members, shared with IControlTrackManiaScores.
    /// </summary>
    IControlStyleTMNESWC? Style
    {
        get => (IControlStyleTMNESWC?)((CControlTrackManiaScores)this).Style;
        set => ((CControlTrackManiaScores)this).Style = value is null ? null
            : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTMNESWC? StyleLine
    {
        get => (IControlStyleTMNESWC?)((CControlTrackManiaScores)this).StyleLine;
        set => ((CControlTrackManiaScores)this).StyleLine = value is null ? null
            : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTMNESWC? StyleLineHighlight
    {
        get => (IControlStyleTMNESWC?)((CControlTrackManiaScores)this).StyleLineHighlight;
        set => ((CControlTrackManiaScores)this).StyleLineHighlight = value is null ? null
            : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTMNESWC? StyleLineTitle
    {
        get => (IControlStyleTMNESWC?)((CControlTrackManiaScores)this).StyleLineTitle;
        set => ((CControlTrackManiaScores)this).StyleLineTitle = value is null ? null
            : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTMNESWC? StyleListLine
    {
        get => (IControlStyleTMNESWC?)((CControlTrackManiaScores)this).StyleListLine;
        set => ((CControlTrackManiaScores)this).StyleListLine = value is null ? null
            : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
