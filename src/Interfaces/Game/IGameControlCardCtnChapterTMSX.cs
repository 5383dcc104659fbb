/*
 * Provides the TMSX view of a chapter card without storing any state. Every property casts the
 * instance to CGameControlCardCtnChapter and forwards to the member of the same name. The getters
 * cast engine nodes to TMSX interfaces and throw InvalidCastException on a mismatch. The setters
 * unwrap values to engine classes with as, so wrong types are stored as null, and ObjectLink is
 * rebuilt as a list view on every access.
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

public interface IGameControlCardCtnChapterTMSX
{
    IMwCmdBlockMainTMSX? CreateScript
    {
        get => (IMwCmdBlockMainTMSX?)((CGameControlCardCtnChapter)this).CreateScript;
        set => ((CGameControlCardCtnChapter)this).CreateScript = value as CMwCmdBlockMain;
    }
    IControlLayoutTMSX? Layout
    {
        // This is an explicit cast, so a stored layout lacking the TMSX interface throws instead
        // of reading as null.
        get => (IControlLayoutTMSX?)((CGameControlCardCtnChapter)this).Layout;
        set => ((CGameControlCardCtnChapter)this).Layout = value as CControlLayout;
    }
    IControlStyleTMSX? LegacyStyle
    {
        get => (IControlStyleTMSX?)((CGameControlCardCtnChapter)this).LegacyStyle;
        set => ((CGameControlCardCtnChapter)this).LegacyStyle = value as CControlStyle;
    }
    IMotionTMSX? Motion
    {
        get => (IMotionTMSX?)((CGameControlCardCtnChapter)this).Motion;
        set => ((CGameControlCardCtnChapter)this).Motion = value as CMotion;
    }
    IReadOnlyList<ISceneObjectLinkTMSX>? ObjectLink
    {
        // Returns null when the stored ObjectLink is null, and otherwise returns a newly created
        // ScopedNodeList over the card's references.
        get => ((CGameControlCardCtnChapter)this).ObjectLink is not null
            ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(((CGameControlCardCtnChapter)this).GetObjectLinkInterfaceReferences, true, "ObjectLink")
            : null;
        // Interface items are converted to CSceneObjectLink nodes through ToNodes, and the result
        // replaces the stored list wholesale.
        set => ((CGameControlCardCtnChapter)this).ObjectLink = value is null
            ? null
            : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>(value));
    }
}
