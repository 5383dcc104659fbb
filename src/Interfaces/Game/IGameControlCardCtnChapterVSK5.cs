/*
 * Exposes a chapter card through VSK5-specific interfaces. Each default property casts the
 * instance to CGameControlCardCtnChapter and forwards the read or write to the member of the same
 * name, so the interface itself holds no state. Getters cast stored engine nodes to VSK5
 * interfaces and throw on a mismatch. Setters map interfaces back to engine classes with as,
 * storing null for wrong types.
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

public interface IGameControlCardCtnChapterVSK5
{
    IMwCmdBlockMainVSK5? CreateScript
    {
        get => (IMwCmdBlockMainVSK5?)((CGameControlCardCtnChapter)this).CreateScript;
        set => ((CGameControlCardCtnChapter)this).CreateScript = value as CMwCmdBlockMain;
    }
    IControlLayoutVSK5? Layout
    {
        get => (IControlLayoutVSK5?)((CGameControlCardCtnChapter)this).Layout;
        // Passing an object that is not a CControlLayout leaves the stored Layout null.
        set => ((CGameControlCardCtnChapter)this).Layout = value as CControlLayout;
    }
    IControlStyleVSK5? LegacyStyle
    {
        get => (IControlStyleVSK5?)((CGameControlCardCtnChapter)this).LegacyStyle;
        set => ((CGameControlCardCtnChapter)this).LegacyStyle = value as CControlStyle;
    }
    IMotionVSK5? Motion
    {
        get => (IMotionVSK5?)((CGameControlCardCtnChapter)this).Motion;
        set => ((CGameControlCardCtnChapter)this).Motion = value as CMotion;
    }
    IReadOnlyList<ISceneObjectLinkVSK5>? ObjectLink
    {
        // A new ScopedNodeList is created on each read, and it is null only while the stored
        // ObjectLink is null.
        get => ((CGameControlCardCtnChapter)this).ObjectLink is not null
            ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(((CGameControlCardCtnChapter)this).GetObjectLinkInterfaceReferences, true, "ObjectLink")
            : null;
        // A non-null value is converted item by item via ToNodes into a new NodeRefList that
        // replaces the previous list.
        set => ((CGameControlCardCtnChapter)this).ObjectLink = value is null
            ? null
            : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>(value));
    }
}
