/*
 * Exposes the script, layout, legacy style, motion and object link references of a
 * CControlTrackManiaTeamCard through TM10 interface types. Each default member casts this to
 * CControlTrackManiaTeamCard and reads the matching member with an explicit interface cast. On
 * write it accepts null or the concrete engine class only, throwing ArgumentException for other
 * implementations.
 */
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Scene;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Scene;

namespace GBX.NET.Interfaces.Control;

public interface IControlTrackManiaTeamCardTM10
{
    IMwCmdBlockMainTM10? CreateScript
    {
        get => (IMwCmdBlockMainTM10?)((CControlTrackManiaTeamCard)this).CreateScript;
        set => ((CControlTrackManiaTeamCard)this).CreateScript = value is null ? null
            : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlLayoutTM10? Layout
    {
        get => (IControlLayoutTM10?)((CControlTrackManiaTeamCard)this).Layout;
        set => ((CControlTrackManiaTeamCard)this).Layout = value is null ? null
            : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTM10? LegacyStyle
    {
        get => (IControlStyleTM10?)((CControlTrackManiaTeamCard)this).LegacyStyle;
        set => ((CControlTrackManiaTeamCard)this).LegacyStyle = value is null ? null
            : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// The engine CMotion type is written in full since only the Motion interfaces namespace is
    /// imported here.
    /// </summary>
    IMotionTM10? Motion
    {
        get => (IMotionTM10?)((CControlTrackManiaTeamCard)this).Motion;
        set => ((CControlTrackManiaTeamCard)this).Motion = value is null ? null
            : value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// A null list reads as null, and any other list as a fresh ScopedNodeList over
    /// GetObjectLinkInterfaceReferences; a write replaces the node's list with a new NodeRefList
    /// built by ToNodes, or with null.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTM10>? ObjectLink
    {
        get
        {
            var node = (CControlTrackManiaTeamCard)this;
            return node.ObjectLink is null ? null
                : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(node.GetObjectLinkInterfaceReferences, true, "ObjectLink");
        }
        set => ((CControlTrackManiaTeamCard)this).ObjectLink = value is null ? null
            : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>(value, false));
    }
}
