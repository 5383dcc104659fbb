/*
 * Gives one node several game-specific interface views. Each explicit property reads or writes the
 * same class members: CreateScript, Layout, LegacyStyle, Motion and ObjectLink. Getters return the
 * stored node typed as that view's interface. Setters turn null into null, store a value that is
 * an instance of the expected concrete GBX.NET node class, and throw ArgumentException for
 * anything else. ObjectLink is wrapped in a list adapter on read and converted back to concrete
 * nodes on write. Not every view exposes every member: MP3 lacks CreateScript and Layout, TMT and
 * MP4 lack CreateScript, and TM2020 lacks CreateScript and ObjectLink.
 */
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Scene;
using GBX.NET.Serialization;
using System.Collections.Generic;

namespace GBX.NET.Engines.Control;

public partial class CControlListCtnChallenges : CControlListConstruction, IClass, IControlListCtnChallengesTMSX, IControlListCtnChallengesTMNESWC, IControlListCtnChallengesTMU, IControlListCtnChallengesVSK5, IControlListCtnChallengesTMF, IControlListCtnChallengesMP3, IControlListCtnChallengesTMT, IControlListCtnChallengesMP4, IControlListCtnChallengesTM2020, IControlListCtnChallengesTM10, IControlListCtnChallengesTMPU
{
    /// <summary>
    /// Class id, exposed as a static so callers can read it without an instance; GetId returns the
    /// same value through the instance path. The number is kept as written and is not derived from
    /// anything in this class.
    /// </summary>
    public static uint Id => 0x2409D000;

    /// <summary>
    /// Virtual accessor for the static Id. Code that holds this object as a CMwNod or another base
    /// type still gets this class's id rather than a base class's id.
    /// </summary>
    internal override uint GetId() => Id;

    /// <summary>
    /// Deep-clone hook that only delegates to the base class. No extra copying is done at this
    /// level. Anything the base implementation does not copy into the clone is also not copied by
    /// this override.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        // This base call is the only work done here. Dropping it would stop the base class from
        // copying its fields into the clone.
        base.DeepCloneFields(clone, context);
    }

    /// <summary>
    /// Parameterless constructor with no body of its own. A new instance holds only what field
    /// initializers and base constructors set. All the interface views below start out showing
    /// those same initial values.
    /// </summary>
    public CControlListCtnChallenges()
    {
    }

    /// <summary>
    /// Scripting block.
    /// </summary>
    IMwCmdBlockMainTM10? IControlListCtnChallengesTM10.CreateScript { get => CreateScript; set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// UI of the list all challenges and campaign.
    /// </summary>
    IControlLayoutTM10? IControlListCtnChallengesTM10.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Legacy (for backward compatibility).
    /// </summary>
    IControlStyleTM10? IControlListCtnChallengesTM10.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// The Motion setter pattern is shared by every view. Because the conditional binds looser than
    /// ??, null is stored as null before any cast is tried. Otherwise `value as CMotion` either
    /// yields the node or falls through to the throw. For example, an IMotionTM10 implemented by a
    /// class not derived from CMotion raises ArgumentException with parameter name "value", and
    /// Motion is left unchanged. The getter needs no conversion because the stored CMotion is
    /// returned directly as IMotionTM10.
    /// </summary>
    IMotionTM10? IControlListCtnChallengesTM10.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Object link.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTM10>? IControlListCtnChallengesTM10.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)); set => ObjectLink = value == null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>(value, false)); }
    #region TMPU

    /// <summary>
    /// Scripting block.
    /// </summary>
    IMwCmdBlockMainTMPU? IControlListCtnChallengesTMPU.CreateScript { get => CreateScript; set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// UI of the list all challenges and campaign.
    /// </summary>
    IControlLayoutTMPU? IControlListCtnChallengesTMPU.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Legacy (for backward compatibility).
    /// </summary>
    IControlStyleTMPU? IControlListCtnChallengesTMPU.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Same rules as the TM10 Motion view. Both views read and write the single Motion member, so a
    /// node assigned through this TMPU view is returned by every other view's Motion getter too.
    /// </summary>
    IMotionTMPU? IControlListCtnChallengesTMPU.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Object link.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTMPU>? IControlListCtnChallengesTMPU.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)); set => ObjectLink = value == null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>(value, false)); }
    #endregion
    #region TMSX

    /// <summary>
    /// Scripting block.
    /// </summary>
    IMwCmdBlockMainTMSX? IControlListCtnChallengesTMSX.CreateScript { get => CreateScript; set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// UI of the list all challenges and campaign.
    /// </summary>
    IControlLayoutTMSX? IControlListCtnChallengesTMSX.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Legacy (for backward compatibility).
    /// </summary>
    IControlStyleTMSX? IControlListCtnChallengesTMSX.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// About the ObjectLink view below: its getter returns null when ObjectLink is null. Otherwise
    /// it builds a new ScopedNodeList on every read, passing GetObjectLinkInterfaceReferences, true
    /// and the name "ObjectLink". Two reads therefore give two distinct wrapper objects. Its setter
    /// maps a null list to null. Any other list goes through NodeInterfaceReferences.ToNodes with
    /// false, and the result is wrapped in a new collection of ObjectLink's own type, so the
    /// caller's list object itself is not stored.
    /// </summary>
    IMotionTMSX? IControlListCtnChallengesTMSX.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Object link.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTMSX>? IControlListCtnChallengesTMSX.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)); set => ObjectLink = value == null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>(value, false)); }
    #endregion
    #region TMNESWC

    /// <summary>
    /// Scripting block.
    /// </summary>
    IMwCmdBlockMainTMNESWC? IControlListCtnChallengesTMNESWC.CreateScript { get => CreateScript; set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// UI of the list all challenges and campaign.
    /// </summary>
    IControlLayoutTMNESWC? IControlListCtnChallengesTMNESWC.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Legacy (for backward compatibility).
    /// </summary>
    IControlStyleTMNESWC? IControlListCtnChallengesTMNESWC.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Each game interface declares its own interface types, so a separate explicit implementation
    /// is needed per view. All of them still funnel into the same members. Setting Motion here to
    /// null clears Motion for the TM10, TMPU, TMSX and every other view as well.
    /// </summary>
    IMotionTMNESWC? IControlListCtnChallengesTMNESWC.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Object link.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTMNESWC>? IControlListCtnChallengesTMNESWC.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)); set => ObjectLink = value == null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>(value, false)); }
    #endregion
    #region TMU

    /// <summary>
    /// Scripting block.
    /// </summary>
    IMwCmdBlockMainTMU? IControlListCtnChallengesTMU.CreateScript { get => CreateScript; set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// UI of the list all challenges and campaign.
    /// </summary>
    IControlLayoutTMU? IControlListCtnChallengesTMU.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Legacy (for backward compatibility).
    /// </summary>
    IControlStyleTMU? IControlListCtnChallengesTMU.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// The TMU Motion view follows the same null, cast and throw rules. A rejected value leaves the
    /// stored Motion exactly as it was, because the exception is thrown before the assignment
    /// happens.
    /// </summary>
    IMotionTMU? IControlListCtnChallengesTMU.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Object link.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTMU>? IControlListCtnChallengesTMU.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)); set => ObjectLink = value == null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>(value, false)); }
    #endregion
    #region VSK5

    /// <summary>
    /// Scripting block.
    /// </summary>
    IMwCmdBlockMainVSK5? IControlListCtnChallengesVSK5.CreateScript { get => CreateScript; set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// UI of the list all challenges and campaign.
    /// </summary>
    IControlLayoutVSK5? IControlListCtnChallengesVSK5.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Legacy (for backward compatibility).
    /// </summary>
    IControlStyleVSK5? IControlListCtnChallengesVSK5.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Same Motion behaviour for the VSK5 view. The assignment and throw rules above apply
    /// unchanged; only the interface type presented to the caller differs.
    /// </summary>
    IMotionVSK5? IControlListCtnChallengesVSK5.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Object link.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkVSK5>? IControlListCtnChallengesVSK5.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)); set => ObjectLink = value == null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>(value, false)); }
    #endregion
    #region TMF

    /// <summary>
    /// Scripting block.
    /// </summary>
    IMwCmdBlockMainTMF? IControlListCtnChallengesTMF.CreateScript { get => CreateScript; set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// UI of the list all challenges and campaign.
    /// </summary>
    IControlLayoutTMF? IControlListCtnChallengesTMF.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Legacy (for backward compatibility).
    /// </summary>
    IControlStyleTMF? IControlListCtnChallengesTMF.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// The TMF Motion view works like the others. It is also the last view in this file that
    /// exposes all five members: CreateScript, Layout, LegacyStyle, Motion and ObjectLink.
    /// </summary>
    IMotionTMF? IControlListCtnChallengesTMF.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Object link.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTMF>? IControlListCtnChallengesTMF.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)); set => ObjectLink = value == null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(value, false)); }
    #endregion
    #region MP3

    /// <summary>
    /// Legacy (for backward compatibility).
    /// </summary>
    IControlStyleMP3? IControlListCtnChallengesMP3.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// The MP3 view exposes only LegacyStyle, Motion and ObjectLink. Code that works through
    /// IControlListCtnChallengesMP3 cannot reach CreateScript or Layout via this interface. Those
    /// members still exist on the object and are visible through other views or the class itself.
    /// </summary>
    IMotionMP3? IControlListCtnChallengesMP3.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Object link.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkMP3>? IControlListCtnChallengesMP3.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)); set => ObjectLink = value == null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(value, false)); }
    #endregion
    #region TMT

    /// <summary>
    /// UI of the list all challenges and campaign.
    /// </summary>
    IControlLayoutTMT? IControlListCtnChallengesTMT.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Legacy (for backward compatibility).
    /// </summary>
    IControlStyleTMT? IControlListCtnChallengesTMT.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// The TMT view adds Layout back but still has no CreateScript. Motion here uses the same
    /// null-pass-through and CMotion cast as every other view. Values set through TMT are visible
    /// everywhere else.
    /// </summary>
    IMotionTMT? IControlListCtnChallengesTMT.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Object link.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTMT>? IControlListCtnChallengesTMT.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)); set => ObjectLink = value == null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(value, false)); }
    #endregion
    #region MP4

    /// <summary>
    /// UI of the list all challenges and campaign.
    /// </summary>
    IControlLayoutMP4? IControlListCtnChallengesMP4.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Legacy (for backward compatibility).
    /// </summary>
    IControlStyleMP4? IControlListCtnChallengesMP4.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// The MP4 view has the same member set as TMT: Layout, LegacyStyle, Motion and ObjectLink.
    /// Setters here reject non-GBX.NET implementations with the same ArgumentException as the other
    /// views.
    /// </summary>
    IMotionMP4? IControlListCtnChallengesMP4.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Object link.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkMP4>? IControlListCtnChallengesMP4.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)); set => ObjectLink = value == null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(value, false)); }
    #endregion
    #region TM2020

    /// <summary>
    /// UI of the list all challenges and campaign.
    /// </summary>
    IControlLayoutTM2020? IControlListCtnChallengesTM2020.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Legacy (for backward compatibility).
    /// </summary>
    IControlStyleTM2020? IControlListCtnChallengesTM2020.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// The TM2020 view exposes only Layout, LegacyStyle and Motion, with neither CreateScript nor
    /// ObjectLink. Object links set through other views stay on the node but cannot be read or
    /// replaced through IControlListCtnChallengesTM2020.
    /// </summary>
    IMotionTM2020? IControlListCtnChallengesTM2020.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value)); }
    #endregion
}
