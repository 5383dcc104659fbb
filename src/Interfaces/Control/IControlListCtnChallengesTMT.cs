/*
 * Offers TMT-typed properties over a CControlListCtnChallenges by casting this. Each getter casts
 * the stored node to the TMT interface, and each setter casts the value back to the engine type.
 * Null survives both directions, but mismatched types throw InvalidCastException.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

public interface IControlListCtnChallengesTMT
{
    /// <summary>
    /// A read throws if the stored layout does not implement IControlLayoutTMT.
    /// </summary>
    IControlLayoutTMT? Layout { get => (IControlLayoutTMT?)((CControlListCtnChallenges)this).Layout; set => ((CControlListCtnChallenges)this).Layout = (CControlLayout?)value; }
    IControlStyleTMT? LegacyStyle { get => (IControlStyleTMT?)((CControlListCtnChallenges)this).LegacyStyle; set => ((CControlListCtnChallenges)this).LegacyStyle = (CControlStyle?)value; }
    IMotionTMT? Motion { get => (IMotionTMT?)((CControlListCtnChallenges)this).Motion; set => ((CControlListCtnChallenges)this).Motion = (CMotion?)value; }
    /// <summary>
    /// Each get builds a new ScopedNodeList over GetObjectLinkInterfaceReferences, and a null list
    /// reads as null. Set replaces the list through ToNodes(false), or with null.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTMT>? ObjectLink { get => ((CControlListCtnChallenges)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(((CControlListCtnChallenges)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink") : null; set => ((CControlListCtnChallenges)this).ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(false)); }
}
