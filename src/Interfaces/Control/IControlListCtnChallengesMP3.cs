/*
 * Presents a CControlListCtnChallenges node through MP3-typed views. Each default property casts
 * this to the node class and converts values in both directions between the node's concrete types
 * and the MP3 interfaces, so any other implementer throws InvalidCastException.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

public interface IControlListCtnChallengesMP3
{
    IControlStyleMP3? LegacyStyle { get => (IControlStyleMP3?)((CControlListCtnChallenges)this).LegacyStyle; set => ((CControlListCtnChallenges)this).LegacyStyle = (CControlStyle?)value; }
    IMotionMP3? Motion { get => (IMotionMP3?)((CControlListCtnChallenges)this).Motion; set => ((CControlListCtnChallenges)this).Motion = (CMotion?)value; }
    /// <summary>
    /// Reading gives null when the node's list is null, and otherwise a new ScopedNodeList over
    /// GetObjectLinkInterfaceReferences on every access. Writing null clears the list; any other
    /// value becomes a new collection built from ToNodes(false).
    /// </summary>
    IReadOnlyList<ISceneObjectLinkMP3>? ObjectLink { get => ((CControlListCtnChallenges)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(((CControlListCtnChallenges)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink") : null; set => ((CControlListCtnChallenges)this).ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(false)); }
}
