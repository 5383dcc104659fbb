/*
 * Gives a chapter card a TMF-specific view through default interface properties. Each property
 * casts the instance to CGameControlCardCtnChapter and forwards to the member of the same name, so
 * an implementer that is not that class throws InvalidCastException. The interface keeps no state
 * of its own. Getters cast stored nodes to TMF interfaces, and setters convert them back to engine
 * classes.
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

public interface IGameControlCardCtnChapterTMF
{
    IMwCmdBlockMainTMF? CreateScript
    {
        get => (IMwCmdBlockMainTMF?)((CGameControlCardCtnChapter)this).CreateScript;
        // Because this uses as, assigning an object that is not a CMwCmdBlockMain stores null
        // instead of throwing.
        set => ((CGameControlCardCtnChapter)this).CreateScript = value as CMwCmdBlockMain;
    }
    IControlLayoutTMF? Layout
    {
        get => (IControlLayoutTMF?)((CGameControlCardCtnChapter)this).Layout;
        set => ((CGameControlCardCtnChapter)this).Layout = value as CControlLayout;
    }
    IControlStyleTMF? LegacyStyle
    {
        get => (IControlStyleTMF?)((CGameControlCardCtnChapter)this).LegacyStyle;
        set => ((CGameControlCardCtnChapter)this).LegacyStyle = value as CControlStyle;
    }
    IMotionTMF? Motion
    {
        get => (IMotionTMF?)((CGameControlCardCtnChapter)this).Motion;
        set => ((CGameControlCardCtnChapter)this).Motion = value as CMotion;
    }
    IReadOnlyList<ISceneObjectLinkTMF>? ObjectLink
    {
        // Each read allocates a new list view over the stored references, and it returns null only
        // when the stored ObjectLink is null.
        get => ((CGameControlCardCtnChapter)this).ObjectLink is not null
            ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(((CGameControlCardCtnChapter)this).GetObjectLinkInterfaceReferences, true, "ObjectLink")
            : null;
        // Assigning null clears the stored list, while any other value replaces it with a new
        // NodeRefList built from the converted nodes.
        set => ((CGameControlCardCtnChapter)this).ObjectLink = value is null
            ? null
            : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(value));
    }
}
