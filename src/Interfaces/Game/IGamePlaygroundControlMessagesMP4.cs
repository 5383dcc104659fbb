/*
 * Exposes a CGamePlaygroundControlMessages node through MP4 interface types. Each default member
 * casts this to that class and converts its layout, style, motion and object links to and from the
 * MP4 interfaces. An implementer of any other class therefore gets an InvalidCastException on
 * first access.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Game;

public interface IGamePlaygroundControlMessagesMP4
{
    IControlLayoutMP4? Layout { get => (IControlLayoutMP4?)((CGamePlaygroundControlMessages)this).Layout; set => ((CGamePlaygroundControlMessages)this).Layout = (CControlLayout?)value; }
    IControlStyleMP4? LegacyStyle { get => (IControlStyleMP4?)((CGamePlaygroundControlMessages)this).LegacyStyle; set => ((CGamePlaygroundControlMessages)this).LegacyStyle = (CControlStyle?)value; }
    IMotionMP4 Motion { get => (IMotionMP4)((CGamePlaygroundControlMessages)this).Motion; set => ((CGamePlaygroundControlMessages)this).Motion = (CMotion)value; }
    /// <summary>
    /// Every read builds a new ScopedNodeList over the object-link references instead of caching
    /// one, and returns null while no list exists. Assigning null clears the list; any other value
    /// is converted back to nodes and replaces the whole list.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkMP4>? ObjectLink { get => ((CGamePlaygroundControlMessages)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(((CGamePlaygroundControlMessages)this).GetObjectLinkInterfaceReferences, original: true, propertyName: nameof(ObjectLink)) : null; set => ((CGamePlaygroundControlMessages)this).ObjectLink = value is not null ? new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(value, false)) : null; }
}
