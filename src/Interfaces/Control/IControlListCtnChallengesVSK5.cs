/*
 * Wraps a CControlListCtnChallenges in VSK5-typed properties that cast this on every access.
 * Values read are cast from the node's engine types to VSK5 interfaces, and values written are
 * cast back. CreateScript sits beside layout, style, motion and object links. Null is kept as
 * null, while an object of the wrong type throws InvalidCastException.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

public interface IControlListCtnChallengesVSK5
{
    /// <summary>
    /// The setter requires a CMwCmdBlockMain, or null to clear the script.
    /// </summary>
    IMwCmdBlockMainVSK5? CreateScript { get => (IMwCmdBlockMainVSK5?)((CControlListCtnChallenges)this).CreateScript; set => ((CControlListCtnChallenges)this).CreateScript = (CMwCmdBlockMain?)value; }
    IControlLayoutVSK5? Layout { get => (IControlLayoutVSK5?)((CControlListCtnChallenges)this).Layout; set => ((CControlListCtnChallenges)this).Layout = (CControlLayout?)value; }
    IControlStyleVSK5? LegacyStyle { get => (IControlStyleVSK5?)((CControlListCtnChallenges)this).LegacyStyle; set => ((CControlListCtnChallenges)this).LegacyStyle = (CControlStyle?)value; }
    IMotionVSK5? Motion { get => (IMotionVSK5?)((CControlListCtnChallenges)this).Motion; set => ((CControlListCtnChallenges)this).Motion = (CMotion?)value; }
    /// <summary>
    /// When the underlying list exists, each read returns a new ScopedNodeList; otherwise it
    /// returns null. Assigning rebuilds the list with ToNodes(false), or nulls it.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkVSK5>? ObjectLink { get => ((CControlListCtnChallenges)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(((CControlListCtnChallenges)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink") : null; set => ((CControlListCtnChallenges)this).ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>(false)); }
}
