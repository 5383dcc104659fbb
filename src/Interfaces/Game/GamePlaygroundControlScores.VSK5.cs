/*
 * Gives scores control nodes a VSK5-typed view that includes the creation script. Each member
 * casts the implementer to CGamePlaygroundControlScores. Reads convert nodes to VSK5 interfaces,
 * writes require the concrete node classes, and object links are exposed as an interface list over
 * the stored references.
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
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Game;

public interface IGamePlaygroundControlScoresVSK5
{
    IMwCmdBlockMainVSK5? CreateScript
    {
        // If the stored node does not implement IMwCmdBlockMainVSK5, the explicit cast throws
        // InvalidCastException.
        get => (IMwCmdBlockMainVSK5?)((CGamePlaygroundControlScores)this).CreateScript;
        // Null clears the script. A non-null value must be a CMwCmdBlockMain, or ArgumentException
        // is thrown.
        set => ((CGamePlaygroundControlScores)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlLayoutVSK5? Layout
    {
        get => (IControlLayoutVSK5?)((CGamePlaygroundControlScores)this).Layout;
        set => ((CGamePlaygroundControlScores)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlStyleVSK5? LegacyStyle
    {
        get => (IControlStyleVSK5?)((CGamePlaygroundControlScores)this).LegacyStyle;
        set => ((CGamePlaygroundControlScores)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IMotionVSK5? Motion
    {
        get => (IMotionVSK5?)((CGamePlaygroundControlScores)this).Motion;
        set => ((CGamePlaygroundControlScores)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<ISceneObjectLinkVSK5>? ObjectLink
    {
        get
        {
            var list = ((CGamePlaygroundControlScores)this).ObjectLink;
            // A null backing list gives null. Otherwise the wrapper's items come from the
            // reference getter.
            return list is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(((CGamePlaygroundControlScores)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
        }
        // Each interface element is converted back to a CSceneObjectLink, and the stored list is
        // replaced with a new NodeRefList.
        set => ((CGamePlaygroundControlScores)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>(value, false));
    }
}
