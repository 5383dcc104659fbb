/*
 * Adapts a CControlListCtnChallenges to the TMF interface set by casting this in every default
 * member. Reads cast each stored node to its TMF interface, and writes cast the incoming interface
 * back to the engine class. The only extra member here is CreateScript, which follows the same
 * pattern. Null flows through each cast, while a wrong type throws InvalidCastException.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

public interface IControlListCtnChallengesTMF
{
    /// <summary>
    /// Setting a value that is not a CMwCmdBlockMain throws; setting null clears the script.
    /// </summary>
    IMwCmdBlockMainTMF? CreateScript { get => (IMwCmdBlockMainTMF?)((CControlListCtnChallenges)this).CreateScript; set => ((CControlListCtnChallenges)this).CreateScript = (CMwCmdBlockMain?)value; }
    IControlLayoutTMF? Layout { get => (IControlLayoutTMF?)((CControlListCtnChallenges)this).Layout; set => ((CControlListCtnChallenges)this).Layout = (CControlLayout?)value; }
    IControlStyleTMF? LegacyStyle { get => (IControlStyleTMF?)((CControlListCtnChallenges)this).LegacyStyle; set => ((CControlListCtnChallenges)this).LegacyStyle = (CControlStyle?)value; }
    IMotionTMF? Motion { get => (IMotionTMF?)((CControlListCtnChallenges)this).Motion; set => ((CControlListCtnChallenges)this).Motion = (CMotion?)value; }
    /// <summary>
    /// Yields null only when the underlying list is null. Otherwise a fresh ScopedNodeList is
    /// created on each read. A non-null assignment replaces the list with nodes from
    /// ToNodes(false).
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTMF>? ObjectLink { get => ((CControlListCtnChallenges)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(((CControlListCtnChallenges)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink") : null; set => ((CControlListCtnChallenges)this).ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(false)); }
}
