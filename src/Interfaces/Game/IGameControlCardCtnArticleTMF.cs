/*
 * Gives TMF-scoped interface access to a card article's script, layout, style, motion and link
 * references, forwarding every accessor to CGameControlCardCtnArticle. Because the instance itself
 * is cast to that class, only it or a subclass can rely on these default bodies. Getters convert
 * the stored engine node to the interface by explicit cast, and setters convert back with an
 * as-cast that rejects foreign implementations. Null passes through in both directions and clears
 * the stored reference.
 */
namespace GBX.NET.Interfaces.Game;

#line 109 "_Internals/GenerateInterfaces.cs"
/// <summary>
/// Every member carries a default body, so a node class implementing this interface owes no code of
/// its own.
/// </summary>
public interface IGameControlCardCtnArticleTMF
#line default
{
#line 79 "_Internals/GenerateInterfaces.cs"
    GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMF? CreateScript
    {
        get => (GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMF?)((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).CreateScript;
        // Only a CMwCmdBlockMain is accepted; any other IMwCmdBlockMainTMF implementation throws
        // ArgumentException before the script changes.
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).CreateScript = value is not null ? value as GBX.NET.Engines.MwFoundations.CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

#line 79 "_Internals/GenerateInterfaces.cs"
    GBX.NET.Interfaces.Control.IControlLayoutTMF? Layout
    {
        get => (GBX.NET.Interfaces.Control.IControlLayoutTMF?)((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).Layout;
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).Layout = value is not null ? value as GBX.NET.Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

#line 79 "_Internals/GenerateInterfaces.cs"
    GBX.NET.Interfaces.Control.IControlStyleTMF? LegacyStyle
    {
        get => (GBX.NET.Interfaces.Control.IControlStyleTMF?)((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).LegacyStyle;
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).LegacyStyle = value is not null ? value as GBX.NET.Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

#line 79 "_Internals/GenerateInterfaces.cs"
    GBX.NET.Interfaces.Motion.IMotionTMF? Motion
    {
        get => (GBX.NET.Interfaces.Motion.IMotionTMF?)((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).Motion;
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).Motion = value is not null ? value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

#line 79 "_Internals/GenerateInterfaces.cs"
    IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMF>? ObjectLink
    {
        get => ((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).ObjectLink is not null ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMF>(((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)) : null;
        // Assigning a list replaces the stored one with a new NodeRefList built by ToNodes from
        // the items given.
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).ObjectLink = value is null ? null : new GBX.NET.NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(GBX.NET.NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMF>(value));
    }
#line default
}
