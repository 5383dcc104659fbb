/*
 * Lets a card article node be used through TMT-scoped layout, style, motion and object link
 * interfaces, with no script property in this variant. Every accessor casts the instance to
 * CGameControlCardCtnArticle and forwards to the property of the same name. Node values cross the
 * boundary by explicit cast on reads and by an as-cast that rejects non-node implementations on
 * writes.
 */
namespace GBX.NET.Interfaces.Game;

#line 109 "_Internals/GenerateInterfaces.cs"
/// <summary>
/// Each member has a default body, so implementing the interface requires nothing further from the
/// node class.
/// </summary>
public interface IGameControlCardCtnArticleTMT
#line default
{
#line 79 "_Internals/GenerateInterfaces.cs"
    GBX.NET.Interfaces.Control.IControlLayoutTMT? Layout
    {
        get => (GBX.NET.Interfaces.Control.IControlLayoutTMT?)((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).Layout;
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).Layout = value is not null ? value as GBX.NET.Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

#line 79 "_Internals/GenerateInterfaces.cs"
    GBX.NET.Interfaces.Control.IControlStyleTMT? LegacyStyle
    {
        get => (GBX.NET.Interfaces.Control.IControlStyleTMT?)((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).LegacyStyle;
        // Null clears the style; a value that is not a CControlStyle throws ArgumentException.
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).LegacyStyle = value is not null ? value as GBX.NET.Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

#line 79 "_Internals/GenerateInterfaces.cs"
    GBX.NET.Interfaces.Motion.IMotionTMT? Motion
    {
        get => (GBX.NET.Interfaces.Motion.IMotionTMT?)((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).Motion;
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).Motion = value is not null ? value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

#line 79 "_Internals/GenerateInterfaces.cs"
    IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMT>? ObjectLink
    {
        // Null when the node holds no list; otherwise a new ScopedNodeList over
        // GetObjectLinkInterfaceReferences, marked original, is built on each read.
        get => ((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).ObjectLink is not null ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMT>(((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)) : null;
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).ObjectLink = value is null ? null : new GBX.NET.NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(GBX.NET.NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMT>(value));
    }
#line default
}
