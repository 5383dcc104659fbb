/*
 * Exposes a chapter card to TMPU-typed callers. Each default property casts this to
 * CGameControlCardCtnChapter, so it only works on that class or a subclass, and then reads or
 * writes the member of the same name there. Reads narrow the stored engine node to the TMPU
 * interface with an explicit cast. Writes widen it back with as, and ObjectLink is wrapped in a
 * list view on each read.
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

public interface IGameControlCardCtnChapterTMPU
{
    IMwCmdBlockMainTMPU? CreateScript
    {
        get => (IMwCmdBlockMainTMPU?)((CGameControlCardCtnChapter)this).CreateScript;
        // Setting a value that is not a CMwCmdBlockMain results in null being stored, because as
        // yields null on a type mismatch.
        set => ((CGameControlCardCtnChapter)this).CreateScript = value as CMwCmdBlockMain;
    }
    IControlLayoutTMPU? Layout
    {
        get => (IControlLayoutTMPU?)((CGameControlCardCtnChapter)this).Layout;
        set => ((CGameControlCardCtnChapter)this).Layout = value as CControlLayout;
    }
    IControlStyleTMPU? LegacyStyle
    {
        get => (IControlStyleTMPU?)((CGameControlCardCtnChapter)this).LegacyStyle;
        set => ((CGameControlCardCtnChapter)this).LegacyStyle = value as CControlStyle;
    }
    IMotionTMPU? Motion
    {
        get => (IMotionTMPU?)((CGameControlCardCtnChapter)this).Motion;
        // Same conversion as the other setters: a non-CMotion value becomes null in the stored
        // Motion.
        set => ((CGameControlCardCtnChapter)this).Motion = value as CMotion;
    }
    IReadOnlyList<ISceneObjectLinkTMPU>? ObjectLink
    {
        get => ((CGameControlCardCtnChapter)this).ObjectLink is not null
            ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(((CGameControlCardCtnChapter)this).GetObjectLinkInterfaceReferences, true, "ObjectLink")
            : null;
        // A null value clears ObjectLink, while a non-null value replaces it with a new
        // NodeRefList.
        set => ((CGameControlCardCtnChapter)this).ObjectLink = value is null
            ? null
            : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>(value));
    }
}
