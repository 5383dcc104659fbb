/*
 * Narrows the list card's create script, layout, style, motion and object links to TMU interfaces.
 * Each member reads or writes the matching CControlListCard property through casts in both
 * directions, so no separate state is kept here. Because this is cast to CControlListCard first,
 * any other implementer throws on every member.
 */
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

public partial interface IControlListCardTMU
{
    /// <summary>
    /// An assigned value must be a CMwCmdBlockMain, and a stored one must implement
    /// IMwCmdBlockMainTMU, or the respective cast throws. Null is allowed both ways.
    /// </summary>
    new IMwCmdBlockMainTMU? CreateScript { get => (IMwCmdBlockMainTMU?)((Engines.Control.CControlListCard)this).CreateScript; set => ((Engines.Control.CControlListCard)this).CreateScript = (Engines.MwFoundations.CMwCmdBlockMain?)value; }
    new IControlLayoutTMU? Layout { get => (IControlLayoutTMU?)((Engines.Control.CControlListCard)this).Layout; set => ((Engines.Control.CControlListCard)this).Layout = (Engines.Control.CControlLayout?)value; }
    new IControlStyleTMU? LegacyStyle { get => (IControlStyleTMU?)((Engines.Control.CControlListCard)this).LegacyStyle; set => ((Engines.Control.CControlListCard)this).LegacyStyle = (Engines.Control.CControlStyle?)value; }
    new IMotionTMU? Motion { get => (IMotionTMU?)((Engines.Control.CControlListCard)this).Motion; set => ((Engines.Control.CControlListCard)this).Motion = (Engines.Motion.CMotion?)value; }
    /// <summary>
    /// Reads produce null when the card stores no list, otherwise a fresh ScopedNodeList over
    /// GetObjectLinkInterfaceReferences. Writes replace the list with a new NodeRefList or null.
    /// </summary>
    new IReadOnlyList<ISceneObjectLinkTMU>? ObjectLink { get => ((Engines.Control.CControlListCard)this).ObjectLink is { } ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMU>(((Engines.Control.CControlListCard)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink") : null; set => ((Engines.Control.CControlListCard)this).ObjectLink = value is null ? null : new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMU>(value, false)); }
}
