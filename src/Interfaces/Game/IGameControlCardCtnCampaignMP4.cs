/*
 * Gives a CGameControlCardCtnCampaign an MP4-typed view. Each property reads and writes the node's
 * own member, so both views share state. Setters check that a non-null value is the concrete
 * engine class before casting it.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;

namespace GBX.NET.Interfaces.Game;

/// <inheritdoc cref="CGameControlCardCtnCampaign"/>
public partial interface IGameControlCardCtnCampaignMP4
{
    /// <summary>
    /// The cast through object is checked only at run time, so an implementer that isn't this node
    /// class fails with InvalidCastException.
    /// </summary>
    private CGameControlCardCtnCampaign Node => (CGameControlCardCtnCampaign)(object)this;

    IControlLayoutMP4? Layout
    {
        get => Node.Layout;
        set
        {
            if (value is not null and not CControlLayout) ThrowHelper.ThrowNodeRequired(nameof(value)); // Direct cast doesn't work

            Node.Layout = (CControlLayout?)value;
        }
    }
    IControlStyleMP4? LegacyStyle
    {
        get => Node.LegacyStyle;
        set
        {
            if (value is not null and not CControlStyle) ThrowHelper.ThrowNodeRequired(nameof(value)); // Direct cast doesn't work

            Node.LegacyStyle = (CControlStyle?)value;
        }
    }
    IMotionMP4? Motion
    {
        get => Node.Motion;
        set
        {
            if (value is not null and not CMotion) ThrowHelper.ThrowNodeRequired(nameof(value)); // Direct cast doesn't work

            Node.Motion = (CMotion?)value;
        }
    }
    IReadOnlyList<Interfaces.Scene.ISceneObjectLinkMP4>? ObjectLink
    {
        // Returns null when the node has no list; otherwise every read wraps
        // Node.GetObjectLinkInterfaceReferences in a new ScopedNodeList instead of returning the
        // node's list.
        get => Node.ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkMP4>(Node.GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : default;
        set => Node.ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkMP4>(value, false));
    }
}
