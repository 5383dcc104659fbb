/*
 * Presents a card article node through MP4-scoped interfaces, each property forwarding to the
 * same-named member of CGameControlCardCtnArticle. The instance is cast to that class on every
 * access, so only that node type or a subclass can use these default bodies without an
 * InvalidCastException. Reads recast the stored node to the interface, and writes turn the
 * interface back into a node before storing it.
 */
namespace GBX.NET.Interfaces.Game;


public interface IGameControlCardCtnArticleMP4
{
#line 79 "_Internals/GenerateInterfaces.cs"
    GBX.NET.Interfaces.Control.IControlLayoutMP4? Layout
    {
        get => (GBX.NET.Interfaces.Control.IControlLayoutMP4?)((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).Layout;
        // A value that implements IControlLayoutMP4 without being a CControlLayout fails the
        // as-cast and raises ArgumentException for value; null clears the layout.
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).Layout = value is not null ? value as GBX.NET.Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

#line 79 "_Internals/GenerateInterfaces.cs"
    GBX.NET.Interfaces.Control.IControlStyleMP4? LegacyStyle
    {
        get => (GBX.NET.Interfaces.Control.IControlStyleMP4?)((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).LegacyStyle;
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).LegacyStyle = value is not null ? value as GBX.NET.Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

#line 79 "_Internals/GenerateInterfaces.cs"
    GBX.NET.Interfaces.Motion.IMotionMP4? Motion
    {
        get => (GBX.NET.Interfaces.Motion.IMotionMP4?)((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).Motion;
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).Motion = value is not null ? value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

#line 79 "_Internals/GenerateInterfaces.cs"
    IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkMP4>? ObjectLink
    {
        get => ((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).ObjectLink is not null ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkMP4>(((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)) : null;
        // Replaces the whole stored list with a new NodeRefList built by ToNodes from the given
        // items; null removes the list.
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).ObjectLink = value is null ? null : new GBX.NET.NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(GBX.NET.NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkMP4>(value));
    }
#line default
}
