/*
 * Exposes a campaign card node, rather than an article, through TM10-scoped interfaces for its
 * script, layout, style, motion and object links. Each accessor casts the instance to
 * CGameControlCardCtnCampaign, so only that class or a subclass can use these default bodies
 * without InvalidCastException. Reads convert the stored node to the interface with an explicit
 * cast, and writes accept only genuine engine nodes, throwing ArgumentException otherwise. Null is
 * passed through unchanged in both directions.
 */
namespace GBX.NET.Interfaces.Game;


public interface IGameControlCardCtnCampaignTM10
{
#line 79 "_Internals/GenerateInterfaces.cs"
    GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTM10? CreateScript
    {
        get => (GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTM10?)((GBX.NET.Engines.Game.CGameControlCardCtnCampaign)this).CreateScript;
        // A value that is not a CMwCmdBlockMain fails the as-cast, so the throw fires before the
        // campaign's script is touched.
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnCampaign)this).CreateScript = value is not null ? value as GBX.NET.Engines.MwFoundations.CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

#line 79 "_Internals/GenerateInterfaces.cs"
    GBX.NET.Interfaces.Control.IControlLayoutTM10? Layout
    {
        get => (GBX.NET.Interfaces.Control.IControlLayoutTM10?)((GBX.NET.Engines.Game.CGameControlCardCtnCampaign)this).Layout;
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnCampaign)this).Layout = value is not null ? value as GBX.NET.Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

#line 79 "_Internals/GenerateInterfaces.cs"
    GBX.NET.Interfaces.Control.IControlStyleTM10? LegacyStyle
    {
        get => (GBX.NET.Interfaces.Control.IControlStyleTM10?)((GBX.NET.Engines.Game.CGameControlCardCtnCampaign)this).LegacyStyle;
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnCampaign)this).LegacyStyle = value is not null ? value as GBX.NET.Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

#line 79 "_Internals/GenerateInterfaces.cs"
    GBX.NET.Interfaces.Motion.IMotionTM10? Motion
    {
        get => (GBX.NET.Interfaces.Motion.IMotionTM10?)((GBX.NET.Engines.Game.CGameControlCardCtnCampaign)this).Motion;
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnCampaign)this).Motion = value is not null ? value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null;
    }

#line 79 "_Internals/GenerateInterfaces.cs"
    IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTM10>? ObjectLink
    {
        // Null when the campaign has no list; otherwise each read constructs a new ScopedNodeList
        // from GetObjectLinkInterfaceReferences on the campaign.
        get => ((GBX.NET.Engines.Game.CGameControlCardCtnCampaign)this).ObjectLink is not null ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTM10>(((GBX.NET.Engines.Game.CGameControlCardCtnCampaign)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)) : null;
        // ToNodes converts the supplied items and a new NodeRefList replaces the stored list.
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnCampaign)this).ObjectLink = value is null ? null : new GBX.NET.NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(GBX.NET.NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTM10>(value));
    }
#line default
}
