/*
 * Adapts a CGameControlCardCtnReplayRecordInfo to TMSX-specific interfaces by casting this to that
 * class inside each accessor, so using these members on any other implementer throws
 * InvalidCastException. The four single-node properties cast the stored node to its TMSX interface
 * on read. On write, they pass null through or accept only the matching engine class. ObjectLink
 * returns null when unset and otherwise a ScopedNodeList view, and writes convert the given list
 * back into a NodeRefList.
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

/// <summary>
/// Game-specific view of CGameControlCardCtnReplayRecordInfo (TMSX).
/// </summary>
public interface IGameControlCardCtnReplayRecordInfoTMSX
{
    /// <summary>
    /// Command block run when the control card is created.
    /// </summary>
    IMwCmdBlockMainTMSX? CreateScript
    {
        get => (IMwCmdBlockMainTMSX?)((CGameControlCardCtnReplayRecordInfo)this).CreateScript;
        // A non-null value that is not a CMwCmdBlockMain makes the as-cast yield null, so the ??
        // throws ArgumentException and nothing is assigned.
        set => ((CGameControlCardCtnReplayRecordInfo)this).CreateScript = value is null ? null : (value as CMwCmdBlockMain) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Layout of the control card.
    /// </summary>
    IControlLayoutTMSX? Layout
    {
        get => (IControlLayoutTMSX?)((CGameControlCardCtnReplayRecordInfo)this).Layout;
        set => ((CGameControlCardCtnReplayRecordInfo)this).Layout = value is null ? null : (value as CControlLayout) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Legacy style of the control card.
    /// </summary>
    IControlStyleTMSX? LegacyStyle
    {
        get => (IControlStyleTMSX?)((CGameControlCardCtnReplayRecordInfo)this).LegacyStyle;
        set => ((CGameControlCardCtnReplayRecordInfo)this).LegacyStyle = value is null ? null : (value as CControlStyle) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Motion of the control card.
    /// </summary>
    IMotionTMSX? Motion
    {
        // The explicit cast returns null for an unset motion and throws InvalidCastException when
        // the stored node does not implement IMotionTMSX.
        get => (IMotionTMSX?)((CGameControlCardCtnReplayRecordInfo)this).Motion;
        set => ((CGameControlCardCtnReplayRecordInfo)this).Motion = value is null ? null : (value as CMotion) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Scene objects linked to the control card.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTMSX?>? ObjectLink
    {
        get => ((CGameControlCardCtnReplayRecordInfo)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX?>(((CGameControlCardCtnReplayRecordInfo)this).GetObjectLinkInterfaceReferences, true, "ObjectLink") : null;
        set => ((CGameControlCardCtnReplayRecordInfo)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX?>(value, false));
    }
}
