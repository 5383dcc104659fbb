/*
 * Gives TMPU-typed access to the same CControlTrackManiaTeamCard members as the TM10 interface, so
 * a reference set through one is seen through the other. Every default member casts this to
 * CControlTrackManiaTeamCard, and any other implementer makes each accessor throw
 * InvalidCastException. Setters take null to clear a reference and otherwise require the concrete
 * engine node.
 */
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Scene;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Scene;

namespace GBX.NET.Interfaces.Control;

public interface IControlTrackManiaTeamCardTMPU
{
    IMwCmdBlockMainTMPU? CreateScript
    {
        get => (IMwCmdBlockMainTMPU?)((CControlTrackManiaTeamCard)this).CreateScript;
        set => ((CControlTrackManiaTeamCard)this).CreateScript = value is null ? null
            : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlLayoutTMPU? Layout
    {
        get => (IControlLayoutTMPU?)((CControlTrackManiaTeamCard)this).Layout;
        set => ((CControlTrackManiaTeamCard)this).Layout = value is null ? null
            : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// LegacyStyle requires a CControlStyle; any other IControlStyleTMPU implementation throws
    /// ArgumentException and leaves the member unchanged.
    /// </summary>
    IControlStyleTMPU? LegacyStyle
    {
        get => (IControlStyleTMPU?)((CControlTrackManiaTeamCard)this).LegacyStyle;
        set => ((CControlTrackManiaTeamCard)this).LegacyStyle = value is null ? null
            : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionTMPU? Motion
    {
        get => (IMotionTMPU?)((CControlTrackManiaTeamCard)this).Motion;
        set => ((CControlTrackManiaTeamCard)this).Motion = value is null ? null
            : value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// The getter wraps the node's list on each read, or returns null if the node has none; the
    /// setter stores a new NodeRefList from ToNodes rather than changing the current list.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTMPU>? ObjectLink
    {
        get
        {
            var node = (CControlTrackManiaTeamCard)this;
            return node.ObjectLink is null ? null
                : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(node.GetObjectLinkInterfaceReferences, true, "ObjectLink");
        }
        set => ((CControlTrackManiaTeamCard)this).ObjectLink = value is null ? null
            : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>(value, false));
    }
}
