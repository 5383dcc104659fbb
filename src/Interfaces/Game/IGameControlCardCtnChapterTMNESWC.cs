/*
 * Maps the TMNESWC interface onto CGameControlCardCtnChapter. Every property casts this instance
 * to that class and delegates to its member of the same name, so all state lives in the class and
 * the interface stores nothing. Getters use explicit casts, which throw if the stored node lacks
 * the interface. Setters use as, so a value of the wrong engine class is stored as null.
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

public interface IGameControlCardCtnChapterTMNESWC
{
    IMwCmdBlockMainTMNESWC? CreateScript
    {
        get => (IMwCmdBlockMainTMNESWC?)((CGameControlCardCtnChapter)this).CreateScript;
        set => ((CGameControlCardCtnChapter)this).CreateScript = value as CMwCmdBlockMain;
    }
    IControlLayoutTMNESWC? Layout
    {
        // If the stored CControlLayout does not implement IControlLayoutTMNESWC, this cast throws
        // InvalidCastException rather than returning null.
        get => (IControlLayoutTMNESWC?)((CGameControlCardCtnChapter)this).Layout;
        set => ((CGameControlCardCtnChapter)this).Layout = value as CControlLayout;
    }
    IControlStyleTMNESWC? LegacyStyle
    {
        get => (IControlStyleTMNESWC?)((CGameControlCardCtnChapter)this).LegacyStyle;
        set => ((CGameControlCardCtnChapter)this).LegacyStyle = value as CControlStyle;
    }
    IMotionTMNESWC? Motion
    {
        get => (IMotionTMNESWC?)((CGameControlCardCtnChapter)this).Motion;
        set => ((CGameControlCardCtnChapter)this).Motion = value as CMotion;
    }
    IReadOnlyList<ISceneObjectLinkTMNESWC>? ObjectLink
    {
        // The getter does not cache its result, so repeated reads return distinct ScopedNodeList
        // instances over the same underlying references.
        get => ((CGameControlCardCtnChapter)this).ObjectLink is not null
            ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(((CGameControlCardCtnChapter)this).GetObjectLinkInterfaceReferences, true, "ObjectLink")
            : null;
        // The interface items are turned back into CSceneObjectLink nodes by
        // NodeInterfaceReferences.ToNodes and stored in a new NodeRefList.
        set => ((CGameControlCardCtnChapter)this).ObjectLink = value is null
            ? null
            : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>(value));
    }
}
