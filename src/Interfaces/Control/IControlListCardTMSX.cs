/*
 * Re-types the list card's create script, layout, style, motion and object links as TMSX
 * interfaces. Each accessor casts the implementer to CControlListCard and delegates to the
 * property of the same name, so the view and the node always agree. An implementer that is not a
 * CControlListCard throws on first access.
 */
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

public partial interface IControlListCardTMSX
{
    /// <summary>
    /// The explicit casts throw when the stored script lacks IMwCmdBlockMainTMSX, or when an
    /// assigned script is not a CMwCmdBlockMain. Null is accepted and returned as is.
    /// </summary>
    new IMwCmdBlockMainTMSX? CreateScript { get => (IMwCmdBlockMainTMSX?)((Engines.Control.CControlListCard)this).CreateScript; set => ((Engines.Control.CControlListCard)this).CreateScript = (Engines.MwFoundations.CMwCmdBlockMain?)value; }
    new IControlLayoutTMSX? Layout { get => (IControlLayoutTMSX?)((Engines.Control.CControlListCard)this).Layout; set => ((Engines.Control.CControlListCard)this).Layout = (Engines.Control.CControlLayout?)value; }
    new IControlStyleTMSX? LegacyStyle { get => (IControlStyleTMSX?)((Engines.Control.CControlListCard)this).LegacyStyle; set => ((Engines.Control.CControlListCard)this).LegacyStyle = (Engines.Control.CControlStyle?)value; }
    new IMotionTMSX? Motion { get => (IMotionTMSX?)((Engines.Control.CControlListCard)this).Motion; set => ((Engines.Control.CControlListCard)this).Motion = (Engines.Motion.CMotion?)value; }
    /// <summary>
    /// When the card holds no list, the getter yields null instead of an empty wrapper. The setter
    /// maps null to null and copies other items into a new NodeRefList via ToNodes.
    /// </summary>
    new IReadOnlyList<ISceneObjectLinkTMSX>? ObjectLink { get => ((Engines.Control.CControlListCard)this).ObjectLink is { } ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMSX>(((Engines.Control.CControlListCard)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink") : null; set => ((Engines.Control.CControlListCard)this).ObjectLink = value is null ? null : new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMSX>(value, false)); }
}
