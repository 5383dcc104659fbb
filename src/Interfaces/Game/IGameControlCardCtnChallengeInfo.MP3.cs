/*
 * Exposes the legacy style, motion and object links of a CGameControlCardCtnChallengeInfo node
 * through MP3-typed interfaces, using default interface members. Each accessor casts this to the
 * concrete class and forwards to its property. Only that class can use these members; any other
 * implementer gets an InvalidCastException.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;
using System;
using System.Collections.Generic;

namespace GBX.NET.Interfaces.Game;

public interface IGameControlCardCtnChallengeInfoMP3
{
    /// <summary>Scene control UI style</summary>
    IControlStyleMP3? LegacyStyle
    {
        get => (IControlStyleMP3?)((CGameControlCardCtnChallengeInfo)this).LegacyStyle;
        // Null clears the property. A non-null value that is not a CControlStyle node throws
        // ArgumentException instead of being stored.
        set => ((CGameControlCardCtnChallengeInfo)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", "value");
    }

    /// <summary>Scene motion element</summary>
    IMotionMP3? Motion
    {
        get => (IMotionMP3?)((CGameControlCardCtnChallengeInfo)this).Motion;
        set => ((CGameControlCardCtnChallengeInfo)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", "value");
    }

    /// <summary>Scene object links</summary>
    IReadOnlyList<ISceneObjectLinkMP3>? ObjectLink
    {
        // A new ScopedNodeList is built on every read and fed by GetObjectLinkInterfaceReferences.
        // Null is returned while the underlying list is null.
        get => ((CGameControlCardCtnChallengeInfo)this).ObjectLink is not null
            ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(((CGameControlCardCtnChallengeInfo)this).GetObjectLinkInterfaceReferences, true, "ObjectLink")
            : null;
        set => ((CGameControlCardCtnChallengeInfo)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(value, false));
    }
}
