/*
 * Lets a chapter card be used through its MP3-specific interface. Each property casts the instance
 * to CGameControlCardCtnChapter and reads or writes the member of the same name there, so this
 * interface holds no state of its own. Getters cast the stored node to the matching interface, and
 * setters convert it back to the engine class with as.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Game;

public interface IGameControlCardCtnChapterMP3
{
    IControlStyleMP3? LegacyStyle
    {
        get => (IControlStyleMP3?)((CGameControlCardCtnChapter)this).LegacyStyle;
        set => ((CGameControlCardCtnChapter)this).LegacyStyle = value as CControlStyle;
    }
    IMotionMP3? Motion
    {
        get => (IMotionMP3?)((CGameControlCardCtnChapter)this).Motion;
        set => ((CGameControlCardCtnChapter)this).Motion = value as CMotion;
    }
    IReadOnlyList<ISceneObjectLinkMP3>? ObjectLink
    {
        // Each read builds a new ScopedNodeList over the card's reference accessor, and a null
        // stored list reads back as null.
        get => ((CGameControlCardCtnChapter)this).ObjectLink is not null
            ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(((CGameControlCardCtnChapter)this).GetObjectLinkInterfaceReferences, true, "ObjectLink")
            : null;
        set => ((CGameControlCardCtnChapter)this).ObjectLink = value is null
            ? null
            : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(value));
    }
}
