using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Motion;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// Game-specific view of CGameControlCardCtnNetServerInfo (TM2020).
/// </summary>
public interface IGameControlCardCtnNetServerInfoTM2020
{
    /// <summary>
    /// Layout of the control card.
    /// </summary>
    IControlLayoutTM2020? Layout
    {
        // The cast of this to the node type throws InvalidCastException if another type implements
        // this interface.
        get => (IControlLayoutTM2020?)((CGameControlCardCtnNetServerInfo)this).Layout;
        // Null clears the layout; a value that is not a CControlLayout throws ArgumentException
        // with no change made.
        set => ((CGameControlCardCtnNetServerInfo)this).Layout = value is null ? null : (value as CControlLayout) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Legacy style of the control card.
    /// </summary>
    IControlStyleTM2020? LegacyStyle
    {
        get => (IControlStyleTM2020?)((CGameControlCardCtnNetServerInfo)this).LegacyStyle;
        // Only a CControlStyle instance is accepted; null clears the style.
        set => ((CGameControlCardCtnNetServerInfo)this).LegacyStyle = value is null ? null : (value as CControlStyle) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Motion of the control card.
    /// </summary>
    IMotionTM2020? Motion
    {
        get => (IMotionTM2020?)((CGameControlCardCtnNetServerInfo)this).Motion;
        // Only a CMotion instance is accepted; other implementations throw before the assignment.
        set => ((CGameControlCardCtnNetServerInfo)this).Motion = value is null ? null : (value as CMotion) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
