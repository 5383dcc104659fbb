/*
 * Maps the MP4 interface members onto a CControlListCtnChallenges by casting this. Getters cast
 * the stored node to the MP4 interface, and setters cast it back to the concrete class. Null
 * passes through unchanged both ways, but a non-null value of the wrong type throws
 * InvalidCastException.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

public interface IControlListCtnChallengesMP4
{
    /// <summary>
    /// A stored layout that does not implement IControlLayoutMP4 fails here on read, not when it
    /// was assigned.
    /// </summary>
    IControlLayoutMP4? Layout { get => (IControlLayoutMP4?)((CControlListCtnChallenges)this).Layout; set => ((CControlListCtnChallenges)this).Layout = (CControlLayout?)value; }
    IControlStyleMP4? LegacyStyle { get => (IControlStyleMP4?)((CControlListCtnChallenges)this).LegacyStyle; set => ((CControlListCtnChallenges)this).LegacyStyle = (CControlStyle?)value; }
    IMotionMP4? Motion { get => (IMotionMP4?)((CControlListCtnChallenges)this).Motion; set => ((CControlListCtnChallenges)this).Motion = (CMotion?)value; }
    /// <summary>
    /// Every read wraps the list in a new ScopedNodeList, so two reads are not the same reference.
    /// Assigning null sets the node's list to null.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkMP4>? ObjectLink { get => ((CControlListCtnChallenges)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(((CControlListCtnChallenges)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink") : null; set => ((CControlListCtnChallenges)this).ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(false)); }
}
