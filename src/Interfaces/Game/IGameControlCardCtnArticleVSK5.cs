/*
 * Offers VSK5-scoped interface views of a card article's create script, layout, legacy style,
 * motion and object links. Every property forwards to CGameControlCardCtnArticle by casting the
 * instance, so these bodies work only on that class or its subclasses. Values are converted
 * between engine nodes and interfaces on each access: explicit casts for reads, as-casts guarded
 * by ArgumentException for writes. Assigning null clears the underlying reference in every case.
 */
namespace GBX.NET.Interfaces.Game;


public interface IGameControlCardCtnArticleVSK5
{
#line 79 "_Internals/GenerateInterfaces.cs"
    GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainVSK5? CreateScript
    {
        get => (GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainVSK5?)((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).CreateScript;
        // An IMwCmdBlockMainVSK5 that is not a CMwCmdBlockMain is rejected before assignment,
        // leaving the existing script unchanged.
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).CreateScript = value is not null ? value as GBX.NET.Engines.MwFoundations.CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

#line 79 "_Internals/GenerateInterfaces.cs"
    GBX.NET.Interfaces.Control.IControlLayoutVSK5? Layout
    {
        get => (GBX.NET.Interfaces.Control.IControlLayoutVSK5?)((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).Layout;
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).Layout = value is not null ? value as GBX.NET.Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

#line 79 "_Internals/GenerateInterfaces.cs"
    GBX.NET.Interfaces.Control.IControlStyleVSK5? LegacyStyle
    {
        get => (GBX.NET.Interfaces.Control.IControlStyleVSK5?)((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).LegacyStyle;
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).LegacyStyle = value is not null ? value as GBX.NET.Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

#line 79 "_Internals/GenerateInterfaces.cs"
    GBX.NET.Interfaces.Motion.IMotionVSK5? Motion
    {
        get => (GBX.NET.Interfaces.Motion.IMotionVSK5?)((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).Motion;
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).Motion = value is not null ? value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

#line 79 "_Internals/GenerateInterfaces.cs"
    IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkVSK5>? ObjectLink
    {
        // Builds a new ScopedNodeList on every read when a list exists, passing
        // GetObjectLinkInterfaceReferences, original set to true and the property name.
        get => ((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).ObjectLink is not null ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkVSK5>(((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)) : null;
        // A non-null value is turned into nodes by ToNodes and stored as a new NodeRefList,
        // replacing the previous list.
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).ObjectLink = value is null ? null : new GBX.NET.NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(GBX.NET.NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkVSK5>(value));
    }
#line default
}
