/*
 * Exposes the nodes referenced by a CControlTrackManiaScores as interface-typed properties whose
 * default implementations cast this to CControlTrackManiaScores and read or write the matching
 * member of that class. Each getter converts the stored node to the interface type with an
 * explicit cast. Each setter converts back, accepting null to clear the reference and otherwise
 * only the concrete engine class. An implementer that is not a CControlTrackManiaScores makes
 * every accessor throw InvalidCastException.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Function;
using GBX.NET.Engines.Plug;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Function;
using GBX.NET.Interfaces.Plug;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

public interface IControlTrackManiaScores
{
    /// <summary>
    /// The getter's explicit cast passes null through unchanged, while a non-null stored node that
    /// does not implement IPlugBitmap would throw InvalidCastException at that point.
    /// </summary>
    IPlugBitmap? FameStarBitmap
    {
        get => (IPlugBitmap?)((CControlTrackManiaScores)this).FameStarBitmap;
        // Null clears the reference; any other value must be a CPlugBitmap instance, so a separate
        // IPlugBitmap implementation is rejected with ArgumentException before the field is
        // assigned.
        set => ((CControlTrackManiaScores)this).FameStarBitmap = value is null ? null
            : value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugBitmap? LadderBitmap
    {
        get => (IPlugBitmap?)((CControlTrackManiaScores)this).LadderBitmap;
        set => ((CControlTrackManiaScores)this).LadderBitmap = value is null ? null
            : value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Same round trip as the bitmap properties, with CSceneMessageHandler as the only accepted
    /// non-null value.
    /// </summary>
    ISceneMessageHandler? MessageHandler
    {
        get => (ISceneMessageHandler?)((CControlTrackManiaScores)this).MessageHandler;
        set => ((CControlTrackManiaScores)this).MessageHandler = value is null ? null
            : value as CSceneMessageHandler ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// ReadyFuncEnum and SpectatorEnum share the CFuncEnum type and assign the given reference
    /// directly, so one node instance can be stored in both members.
    /// </summary>
    IFuncEnum? ReadyFuncEnum
    {
        get => (IFuncEnum?)((CControlTrackManiaScores)this).ReadyFuncEnum;
        set => ((CControlTrackManiaScores)this).ReadyFuncEnum = value is null ? null
            : value as CFuncEnum ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IFuncEnum? SpectatorEnum
    {
        get => (IFuncEnum?)((CControlTrackManiaScores)this).SpectatorEnum;
        set => ((CControlTrackManiaScores)this).SpectatorEnum = value is null ? null
            : value as CFuncEnum ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// The five style properties differ only in which CControlStyle member of the node they target;
    /// each setter rejects a non-CControlStyle value with ArgumentException naming value.
    /// </summary>
    IControlStyle? Style
    {
        get => (IControlStyle?)((CControlTrackManiaScores)this).Style;
        set => ((CControlTrackManiaScores)this).Style = value is null ? null
            : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyle? StyleLine
    {
        get => (IControlStyle?)((CControlTrackManiaScores)this).StyleLine;
        set => ((CControlTrackManiaScores)this).StyleLine = value is null ? null
            : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyle? StyleLineHighlight
    {
        get => (IControlStyle?)((CControlTrackManiaScores)this).StyleLineHighlight;
        set => ((CControlTrackManiaScores)this).StyleLineHighlight = value is null ? null
            : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyle? StyleLineTitle
    {
        get => (IControlStyle?)((CControlTrackManiaScores)this).StyleLineTitle;
        set => ((CControlTrackManiaScores)this).StyleLineTitle = value is null ? null
            : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyle? StyleListLine
    {
        get => (IControlStyle?)((CControlTrackManiaScores)this).StyleListLine;
        set => ((CControlTrackManiaScores)this).StyleListLine = value is null ? null
            : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
