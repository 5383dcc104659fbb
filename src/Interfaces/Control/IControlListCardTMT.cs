/*
 * Exposes the list card's layout, style, motion and object links under their TMT interface types.
 * Every accessor casts the implementer to CControlListCard and converts the value with explicit
 * casts, so a value of the wrong type throws instead of yielding null.
 */
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

public partial interface IControlListCardTMT
{
    /// <summary>
    /// Setting null clears the layout. A non-null value must derive from CControlLayout, and the
    /// stored layout must implement IControlLayoutTMT for reads to succeed.
    /// </summary>
    new IControlLayoutTMT? Layout { get => (IControlLayoutTMT?)((Engines.Control.CControlListCard)this).Layout; set => ((Engines.Control.CControlListCard)this).Layout = (Engines.Control.CControlLayout?)value; }
    new IControlStyleTMT? LegacyStyle { get => (IControlStyleTMT?)((Engines.Control.CControlListCard)this).LegacyStyle; set => ((Engines.Control.CControlListCard)this).LegacyStyle = (Engines.Control.CControlStyle?)value; }
    new IMotionTMT? Motion { get => (IMotionTMT?)((Engines.Control.CControlListCard)this).Motion; set => ((Engines.Control.CControlListCard)this).Motion = (Engines.Motion.CMotion?)value; }
    /// <summary>
    /// The getter returns null for a missing list, otherwise a newly constructed ScopedNodeList on
    /// every call. The setter stores a new NodeRefList built from the items, or null.
    /// </summary>
    new IReadOnlyList<ISceneObjectLinkTMT>? ObjectLink { get => ((Engines.Control.CControlListCard)this).ObjectLink is { } ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMT>(((Engines.Control.CControlListCard)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink") : null; set => ((Engines.Control.CControlListCard)this).ObjectLink = value is null ? null : new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMT>(value, false)); }
}
