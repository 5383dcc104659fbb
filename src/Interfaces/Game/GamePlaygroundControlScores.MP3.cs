/*
 * Gives scores control nodes an MP3-typed view through default interface members. Each accessor
 * casts the implementer to CGamePlaygroundControlScores and reads or writes its backing property,
 * converting between concrete nodes and their MP3 interfaces on the way in and out.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Game;

public interface IGamePlaygroundControlScoresMP3
{
    IControlStyleMP3? LegacyStyle
    {
        get => (IControlStyleMP3?)((CGamePlaygroundControlScores)this).LegacyStyle;
        // Null clears the style. A non-null value that is not itself a CControlStyle throws
        // ArgumentException instead of being stored.
        set => ((CGamePlaygroundControlScores)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IMotionMP3? Motion
    {
        get => (IMotionMP3?)((CGamePlaygroundControlScores)this).Motion;
        set => ((CGamePlaygroundControlScores)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<ISceneObjectLinkMP3>? ObjectLink
    {
        get
        {
            var list = ((CGamePlaygroundControlScores)this).ObjectLink;
            // The fetched list only decides whether null is returned; when it is not null, the
            // wrapper is built from the reference getter.
            return list is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(((CGamePlaygroundControlScores)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
        }
        set => ((CGamePlaygroundControlScores)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(value, false));
    }
}
