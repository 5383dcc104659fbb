/*
 * Maps the TM2020 interface types onto a CGameControlCardCtnCampaign by forwarding Layout,
 * LegacyStyle and Motion to the node. Unlike the MP4 and TMT views, it has no ObjectLink property.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Motion;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;

namespace GBX.NET.Interfaces.Game;

/// <inheritdoc cref="CGameControlCardCtnCampaign"/>
public partial interface IGameControlCardCtnCampaignTM2020
{
    private CGameControlCardCtnCampaign Node => (CGameControlCardCtnCampaign)(object)this;

    IControlLayoutTM2020? Layout
    {
        get => Node.Layout;
        set
        {
            // A null value bypasses the check, and the nullable cast stores null, clearing the
            // node's Layout. Any other value must be a CControlLayout instance.
            if (value is not null and not CControlLayout) ThrowHelper.ThrowNodeRequired(nameof(value)); // Direct cast doesn't work

            Node.Layout = (CControlLayout?)value;
        }
    }
    IControlStyleTM2020? LegacyStyle
    {
        get => Node.LegacyStyle;
        set
        {
            if (value is not null and not CControlStyle) ThrowHelper.ThrowNodeRequired(nameof(value)); // Direct cast doesn't work

            Node.LegacyStyle = (CControlStyle?)value;
        }
    }
    IMotionTM2020? Motion
    {
        get => Node.Motion;
        set
        {
            if (value is not null and not CMotion) ThrowHelper.ThrowNodeRequired(nameof(value)); // Direct cast doesn't work

            Node.Motion = (CMotion?)value;
        }
    }
}
