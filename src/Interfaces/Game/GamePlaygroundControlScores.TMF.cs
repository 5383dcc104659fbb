/*
 * Gives scores control nodes a TMF-typed view, which also covers the creation script node. Reads
 * cast the stored node to its TMF interface. Writes accept null or the matching concrete node, and
 * the object link list is wrapped and unwrapped through interface references.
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

public interface IGamePlaygroundControlScoresTMF
{
    IMwCmdBlockMainTMF? CreateScript
    {
        // The explicit interface cast throws InvalidCastException if the stored CMwCmdBlockMain
        // does not implement IMwCmdBlockMainTMF.
        get => (IMwCmdBlockMainTMF?)((CGamePlaygroundControlScores)this).CreateScript;
        // A non-null script must be a CMwCmdBlockMain. Other implementations of the interface
        // throw ArgumentException.
        set => ((CGamePlaygroundControlScores)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlLayoutTMF? Layout
    {
        get => (IControlLayoutTMF?)((CGamePlaygroundControlScores)this).Layout;
        set => ((CGamePlaygroundControlScores)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlStyleTMF? LegacyStyle
    {
        get => (IControlStyleTMF?)((CGamePlaygroundControlScores)this).LegacyStyle;
        set => ((CGamePlaygroundControlScores)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IMotionTMF? Motion
    {
        get => (IMotionTMF?)((CGamePlaygroundControlScores)this).Motion;
        set => ((CGamePlaygroundControlScores)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<ISceneObjectLinkTMF>? ObjectLink
    {
        get
        {
            var list = ((CGamePlaygroundControlScores)this).ObjectLink;
            // The list is wrapped only when the underlying property is non-null, so callers can
            // tell an absent list from an empty one.
            return list is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(((CGamePlaygroundControlScores)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
        }
        // Setting the list converts every element to CSceneObjectLink and stores a fresh
        // NodeRefList. Setting null clears the property.
        set => ((CGamePlaygroundControlScores)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(value, false));
    }
}
