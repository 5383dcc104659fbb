/*
 * Presents the list card's create script, layout, style, motion and object links through their
 * TMNESWC interfaces. Each member forwards to the same-named CControlListCard property with a cast
 * in each direction, so the implementer must be a CControlListCard. Values read here are the
 * stored nodes themselves, apart from the object-link list, which is wrapped fresh on each read.
 */
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

public partial interface IControlListCardTMNESWC
{
    /// <summary>
    /// Both casts allow null. A non-null value must be a CMwCmdBlockMain that also implements
    /// IMwCmdBlockMainTMNESWC, or the cast throws.
    /// </summary>
    new IMwCmdBlockMainTMNESWC? CreateScript { get => (IMwCmdBlockMainTMNESWC?)((Engines.Control.CControlListCard)this).CreateScript; set => ((Engines.Control.CControlListCard)this).CreateScript = (Engines.MwFoundations.CMwCmdBlockMain?)value; }
    new IControlLayoutTMNESWC? Layout { get => (IControlLayoutTMNESWC?)((Engines.Control.CControlListCard)this).Layout; set => ((Engines.Control.CControlListCard)this).Layout = (Engines.Control.CControlLayout?)value; }
    new IControlStyleTMNESWC? LegacyStyle { get => (IControlStyleTMNESWC?)((Engines.Control.CControlListCard)this).LegacyStyle; set => ((Engines.Control.CControlListCard)this).LegacyStyle = (Engines.Control.CControlStyle?)value; }
    new IMotionTMNESWC? Motion { get => (IMotionTMNESWC?)((Engines.Control.CControlListCard)this).Motion; set => ((Engines.Control.CControlListCard)this).Motion = (Engines.Motion.CMotion?)value; }
    /// <summary>
    /// Each get creates a ScopedNodeList over GetObjectLinkInterfaceReferences, with original set
    /// to true, or returns null when nothing is stored. Each set either clears the list or stores a
    /// new NodeRefList built from the items.
    /// </summary>
    new IReadOnlyList<ISceneObjectLinkTMNESWC>? ObjectLink { get => ((Engines.Control.CControlListCard)this).ObjectLink is { } ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMNESWC>(((Engines.Control.CControlListCard)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink") : null; set => ((Engines.Control.CControlListCard)this).ObjectLink = value is null ? null : new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMNESWC>(value, false)); }
}
