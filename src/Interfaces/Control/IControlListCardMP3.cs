/*
 * Re-types the list card's style, motion and object links as their MP3 interfaces. Each member
 * casts the implementer to CControlListCard, so an implementer of any other type throws on access.
 */
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

public partial interface IControlListCardMP3
{
    new IControlStyleMP3? LegacyStyle { get => (IControlStyleMP3?)((Engines.Control.CControlListCard)this).LegacyStyle; set => ((Engines.Control.CControlListCard)this).LegacyStyle = (Engines.Control.CControlStyle?)value; }
    new IMotionMP3? Motion { get => (IMotionMP3?)((Engines.Control.CControlListCard)this).Motion; set => ((Engines.Control.CControlListCard)this).Motion = (Engines.Motion.CMotion?)value; }
    /// <summary>
    /// Each read wraps GetObjectLinkInterfaceReferences in a new ScopedNodeList, or returns null
    /// when no list is stored. Writing null clears the list, and any other value is converted into
    /// a new NodeRefList that replaces it.
    /// </summary>
    new IReadOnlyList<ISceneObjectLinkMP3>? ObjectLink { get => ((Engines.Control.CControlListCard)this).ObjectLink is { } ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, ISceneObjectLinkMP3>(((Engines.Control.CControlListCard)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink") : null; set => ((Engines.Control.CControlListCard)this).ObjectLink = value is null ? null : new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, ISceneObjectLinkMP3>(value, false)); }
}
