/*
 * Gives scores control nodes an MP4-typed view. Every member reaches through a cast of the
 * implementer to CGamePlaygroundControlScores, so calling these members on any other implementer
 * throws InvalidCastException. Getters cast stored nodes to MP4 interfaces, and setters demand the
 * concrete node class.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Game;

public interface IGamePlaygroundControlScoresMP4
{
    IControlLayoutMP4? Layout
    {
        get => (IControlLayoutMP4?)((CGamePlaygroundControlScores)this).Layout;
        // Only an object that really is a CControlLayout is accepted. An unrelated class
        // implementing IControlLayoutMP4 throws ArgumentException.
        set => ((CGamePlaygroundControlScores)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlStyleMP4? LegacyStyle
    {
        get => (IControlStyleMP4?)((CGamePlaygroundControlScores)this).LegacyStyle;
        set => ((CGamePlaygroundControlScores)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IMotionMP4? Motion
    {
        get => (IMotionMP4?)((CGamePlaygroundControlScores)this).Motion;
        set => ((CGamePlaygroundControlScores)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<ISceneObjectLinkMP4>? ObjectLink
    {
        get
        {
            var list = ((CGamePlaygroundControlScores)this).ObjectLink;
            // A null underlying list yields null instead of an empty wrapper. Otherwise the
            // wrapper draws its items from GetObjectLinkInterfaceReferences.
            return list is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(((CGamePlaygroundControlScores)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
        }
        // Assigning replaces the whole list with a new NodeRefList built by converting each
        // interface element back to a CSceneObjectLink. Null clears it.
        set => ((CGamePlaygroundControlScores)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(value, false));
    }
}
