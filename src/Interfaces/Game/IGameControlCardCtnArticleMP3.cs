/*
 * Lets callers read and replace a card article's legacy style, motion and object links through
 * MP3-scoped interface types instead of the engine classes. Every property body casts the instance
 * to CGameControlCardCtnArticle, so any other implementer hits InvalidCastException on first
 * access. Setters accept only real engine nodes and throw ArgumentException for other
 * implementations of the interfaces, while null clears the stored reference.
 */
namespace GBX.NET.Interfaces.Game;


public interface IGameControlCardCtnArticleMP3
{
#line 79 "_Internals/GenerateInterfaces.cs"
    GBX.NET.Interfaces.Control.IControlStyleMP3? LegacyStyle
    {
        get => (GBX.NET.Interfaces.Control.IControlStyleMP3?)((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).LegacyStyle;
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).LegacyStyle = value is not null ? value as GBX.NET.Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

#line 79 "_Internals/GenerateInterfaces.cs"
    GBX.NET.Interfaces.Motion.IMotionMP3? Motion
    {
        get => (GBX.NET.Interfaces.Motion.IMotionMP3?)((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).Motion;
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).Motion = value is not null ? value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

#line 79 "_Internals/GenerateInterfaces.cs"
    IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkMP3>? ObjectLink
    {
        // Null stays null; otherwise every read constructs a new ScopedNodeList around
        // GetObjectLinkInterfaceReferences, so two reads never return the same object.
        get => ((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).ObjectLink is not null ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkMP3>(((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)) : null;
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnArticle)this).ObjectLink = value is null ? null : new GBX.NET.NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(GBX.NET.NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkMP3>(value));
    }
#line default
}
