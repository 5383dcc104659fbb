/*
 * Narrows the list card's create script, layout, style, motion and object links to their TMF
 * interface types. Each accessor casts the implementer to CControlListCard and converts the value
 * both ways. Reads and writes therefore go straight to the underlying node, and the accessors can
 * be called in any order.
 */
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

public partial interface IControlListCardTMF
{
    /// <summary>
    /// A stored script that is not an IMwCmdBlockMainTMF makes this getter throw. Assigning an
    /// object that is not a CMwCmdBlockMain makes the setter throw, while null clears the script.
    /// </summary>
    new IMwCmdBlockMainTMF? CreateScript { get => (IMwCmdBlockMainTMF?)((Engines.Control.CControlListCard)this).CreateScript; set => ((Engines.Control.CControlListCard)this).CreateScript = (Engines.MwFoundations.CMwCmdBlockMain?)value; }
    new IControlLayoutTMF? Layout { get => (IControlLayoutTMF?)((Engines.Control.CControlListCard)this).Layout; set => ((Engines.Control.CControlListCard)this).Layout = (Engines.Control.CControlLayout?)value; }
    new IControlStyleTMF? LegacyStyle { get => (IControlStyleTMF?)((Engines.Control.CControlListCard)this).LegacyStyle; set => ((Engines.Control.CControlListCard)this).LegacyStyle = (Engines.Control.CControlStyle?)value; }
    new IMotionTMF? Motion { get => (IMotionTMF?)((Engines.Control.CControlListCard)this).Motion; set => ((Engines.Control.CControlListCard)this).Motion = (Engines.Motion.CMotion?)value; }
    /// <summary>
    /// Reading returns null when the card has no list, otherwise a newly built ScopedNodeList.
    /// Assigning converts the items through ToNodes into a new NodeRefList.
    /// </summary>
    new IReadOnlyList<ISceneObjectLinkTMF>? ObjectLink { get => ((Engines.Control.CControlListCard)this).ObjectLink is { } ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMF>(((Engines.Control.CControlListCard)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink") : null; set => ((Engines.Control.CControlListCard)this).ObjectLink = value is null ? null : new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMF>(value, false)); }
}
