/*
 * Wraps a card article node in TMU-scoped interfaces for its script, layout, style, motion and
 * object links. Each default body casts the instance to CGameControlCardCtnArticle, so an
 * unrelated implementer gets InvalidCastException instead of a value. Reads recast the stored
 * engine node to the interface, which also throws if that node lacks the TMU interface; writes
 * require an actual engine node and store null unchanged.
 */
namespace GBX.NET.Interfaces.Game;

#line 109 "_Internals/GenerateInterfaces.cs"
/// <summary>
/// All members are default-implemented, so the node class only needs to list this interface to gain
/// the TMU view.
/// </summary>
public interface IGameControlCardCtnArticleTMU
#line default
{
#line 79 "_Internals/GenerateInterfaces.cs"
    GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMU? CreateScript
    {
        get => (GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMU?)((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).CreateScript;
        // The as-cast plus throw means a custom IMwCmdBlockMainTMU object is refused with
        // ArgumentException; only CMwCmdBlockMain nodes reach the script field.
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).CreateScript = value is not null ? value as GBX.NET.Engines.MwFoundations.CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

#line 79 "_Internals/GenerateInterfaces.cs"
    GBX.NET.Interfaces.Control.IControlLayoutTMU? Layout
    {
        get => (GBX.NET.Interfaces.Control.IControlLayoutTMU?)((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).Layout;
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).Layout = value is not null ? value as GBX.NET.Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

#line 79 "_Internals/GenerateInterfaces.cs"
    GBX.NET.Interfaces.Control.IControlStyleTMU? LegacyStyle
    {
        get => (GBX.NET.Interfaces.Control.IControlStyleTMU?)((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).LegacyStyle;
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).LegacyStyle = value is not null ? value as GBX.NET.Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

#line 79 "_Internals/GenerateInterfaces.cs"
    GBX.NET.Interfaces.Motion.IMotionTMU? Motion
    {
        get => (GBX.NET.Interfaces.Motion.IMotionTMU?)((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).Motion;
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).Motion = value is not null ? value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

#line 79 "_Internals/GenerateInterfaces.cs"
    IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMU>? ObjectLink
    {
        // For a non-null list each read returns a freshly constructed ScopedNodeList over
        // GetObjectLinkInterfaceReferences, tagged with the property name; a null list reads as
        // null.
        get => ((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).ObjectLink is not null ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMU>(((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)) : null;
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).ObjectLink = value is null ? null : new GBX.NET.NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(GBX.NET.NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMU>(value));
    }
#line default
}
