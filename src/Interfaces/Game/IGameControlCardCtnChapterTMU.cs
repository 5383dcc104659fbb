/*
 * Adapts CGameControlCardCtnChapter to the TMU interface set. Each property casts this instance to
 * that class, which throws for any other implementer, and delegates to the member with the same
 * name. No state is held here: getters reinterpret the stored nodes as TMU interfaces, and setters
 * convert back with as. The ObjectLink getter builds a fresh list view on each read.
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

public interface IGameControlCardCtnChapterTMU
{
    IMwCmdBlockMainTMU? CreateScript
    {
        get => (IMwCmdBlockMainTMU?)((CGameControlCardCtnChapter)this).CreateScript;
        // An assigned object that is not a CMwCmdBlockMain is stored as null by as, with no
        // exception thrown.
        set => ((CGameControlCardCtnChapter)this).CreateScript = value as CMwCmdBlockMain;
    }
    IControlLayoutTMU? Layout
    {
        get => (IControlLayoutTMU?)((CGameControlCardCtnChapter)this).Layout;
        set => ((CGameControlCardCtnChapter)this).Layout = value as CControlLayout;
    }
    IControlStyleTMU? LegacyStyle
    {
        get => (IControlStyleTMU?)((CGameControlCardCtnChapter)this).LegacyStyle;
        set => ((CGameControlCardCtnChapter)this).LegacyStyle = value as CControlStyle;
    }
    IMotionTMU? Motion
    {
        // The explicit cast throws InvalidCastException if the stored motion does not implement
        // IMotionTMU.
        get => (IMotionTMU?)((CGameControlCardCtnChapter)this).Motion;
        set => ((CGameControlCardCtnChapter)this).Motion = value as CMotion;
    }
    IReadOnlyList<ISceneObjectLinkTMU>? ObjectLink
    {
        get => ((CGameControlCardCtnChapter)this).ObjectLink is not null
            ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(((CGameControlCardCtnChapter)this).GetObjectLinkInterfaceReferences, true, "ObjectLink")
            : null;
        // Assigning null clears the stored ObjectLink, while a list is converted through ToNodes
        // and stored as a new NodeRefList.
        set => ((CGameControlCardCtnChapter)this).ObjectLink = value is null
            ? null
            : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>(value));
    }
}
