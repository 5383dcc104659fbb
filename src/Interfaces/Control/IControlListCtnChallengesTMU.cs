/*
 * Lets a CControlListCtnChallenges be used through TMU interfaces. Every default member casts this
 * to the node class, then casts the stored value to its TMU interface on get and back to the
 * engine class on set. CreateScript joins layout, style, motion and object links. Null passes
 * through each cast, but a non-null value of the wrong type throws InvalidCastException.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

public interface IControlListCtnChallengesTMU
{
    /// <summary>
    /// A null assignment clears the script. Any value not deriving from CMwCmdBlockMain throws.
    /// </summary>
    IMwCmdBlockMainTMU? CreateScript { get => (IMwCmdBlockMainTMU?)((CControlListCtnChallenges)this).CreateScript; set => ((CControlListCtnChallenges)this).CreateScript = (CMwCmdBlockMain?)value; }
    IControlLayoutTMU? Layout { get => (IControlLayoutTMU?)((CControlListCtnChallenges)this).Layout; set => ((CControlListCtnChallenges)this).Layout = (CControlLayout?)value; }
    IControlStyleTMU? LegacyStyle { get => (IControlStyleTMU?)((CControlListCtnChallenges)this).LegacyStyle; set => ((CControlListCtnChallenges)this).LegacyStyle = (CControlStyle?)value; }
    IMotionTMU? Motion { get => (IMotionTMU?)((CControlListCtnChallenges)this).Motion; set => ((CControlListCtnChallenges)this).Motion = (CMotion?)value; }
    /// <summary>
    /// Reading allocates a new ScopedNodeList each time unless the node's list is null, in which
    /// case it returns null. Writing converts the items with ToNodes(false) into a new collection.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTMU>? ObjectLink { get => ((CControlListCtnChallenges)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(((CControlListCtnChallenges)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink") : null; set => ((CControlListCtnChallenges)this).ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>(false)); }
}
