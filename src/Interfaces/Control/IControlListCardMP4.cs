/*
 * Exposes the list card's layout, style, motion and object links under their MP4 interface types.
 * Every getter and setter reads or writes the matching CControlListCard property directly, so this
 * view keeps no state of its own.
 */
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

public partial interface IControlListCardMP4
{
    /// <summary>
    /// The getter's cast throws if the stored layout does not implement IControlLayoutMP4. The
    /// setter's cast throws if the assigned object is not a CControlLayout. Null passes through
    /// both unchanged.
    /// </summary>
    new IControlLayoutMP4? Layout { get => (IControlLayoutMP4?)((Engines.Control.CControlListCard)this).Layout; set => ((Engines.Control.CControlListCard)this).Layout = (Engines.Control.CControlLayout?)value; }
    new IControlStyleMP4? LegacyStyle { get => (IControlStyleMP4?)((Engines.Control.CControlListCard)this).LegacyStyle; set => ((Engines.Control.CControlListCard)this).LegacyStyle = (Engines.Control.CControlStyle?)value; }
    new IMotionMP4? Motion { get => (IMotionMP4?)((Engines.Control.CControlListCard)this).Motion; set => ((Engines.Control.CControlListCard)this).Motion = (Engines.Motion.CMotion?)value; }
    /// <summary>
    /// A null stored list reads as null. Otherwise each read builds a new ScopedNodeList over
    /// GetObjectLinkInterfaceReferences. The setter never keeps the caller's list, because it
    /// converts the items into a fresh NodeRefList.
    /// </summary>
    new IReadOnlyList<ISceneObjectLinkMP4>? ObjectLink { get => ((Engines.Control.CControlListCard)this).ObjectLink is { } ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, ISceneObjectLinkMP4>(((Engines.Control.CControlListCard)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink") : null; set => ((Engines.Control.CControlListCard)this).ObjectLink = value is null ? null : new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, ISceneObjectLinkMP4>(value, false)); }
}
