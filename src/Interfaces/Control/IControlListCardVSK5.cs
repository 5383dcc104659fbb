/*
 * Presents the list card's create script, layout, style, motion and object links through VSK5
 * interfaces. Each accessor casts the implementer to CControlListCard and forwards to the property
 * of the same name, converting the value with explicit casts. Only the object-link getter
 * allocates, since it builds a wrapper list on each read.
 */
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

public partial interface IControlListCardVSK5
{
    /// <summary>
    /// Null passes through unchanged. Any other value throws unless it is a CMwCmdBlockMain on set,
    /// or implements IMwCmdBlockMainVSK5 on get.
    /// </summary>
    new IMwCmdBlockMainVSK5? CreateScript { get => (IMwCmdBlockMainVSK5?)((Engines.Control.CControlListCard)this).CreateScript; set => ((Engines.Control.CControlListCard)this).CreateScript = (Engines.MwFoundations.CMwCmdBlockMain?)value; }
    new IControlLayoutVSK5? Layout { get => (IControlLayoutVSK5?)((Engines.Control.CControlListCard)this).Layout; set => ((Engines.Control.CControlListCard)this).Layout = (Engines.Control.CControlLayout?)value; }
    new IControlStyleVSK5? LegacyStyle { get => (IControlStyleVSK5?)((Engines.Control.CControlListCard)this).LegacyStyle; set => ((Engines.Control.CControlListCard)this).LegacyStyle = (Engines.Control.CControlStyle?)value; }
    new IMotionVSK5? Motion { get => (IMotionVSK5?)((Engines.Control.CControlListCard)this).Motion; set => ((Engines.Control.CControlListCard)this).Motion = (Engines.Motion.CMotion?)value; }
    /// <summary>
    /// A missing list reads as null. Otherwise a new ScopedNodeList is returned each time.
    /// Assignment converts the items into a new NodeRefList, and null clears the stored list.
    /// </summary>
    new IReadOnlyList<ISceneObjectLinkVSK5>? ObjectLink { get => ((Engines.Control.CControlListCard)this).ObjectLink is { } ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, ISceneObjectLinkVSK5>(((Engines.Control.CControlListCard)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink") : null; set => ((Engines.Control.CControlListCard)this).ObjectLink = value is null ? null : new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, ISceneObjectLinkVSK5>(value, false)); }
}
