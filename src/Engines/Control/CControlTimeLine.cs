/*
 * Exposes one timeline control node, identified by a fixed class id, through a set of per-game
 * interfaces. Each interface is implemented explicitly and routed to the same shared Layout,
 * LegacyStyle, Motion and ObjectLink properties. Every interface setter turns the interface value
 * back into the concrete node type: null clears the property, and a value that implements the
 * interface some other way throws ArgumentException. ObjectLink reads wrap the stored list in a
 * new ScopedNodeList view, and writes replace it with a new NodeRefList. Because all interfaces
 * share storage, a write through one is visible through every other.
 */
using System;
using System.Collections.Generic;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Serialization;
using GBX.NET.Interfaces;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;
using GBX.NET.Engines.MwFoundations;

namespace GBX.NET.Engines.Control;

/// <summary>
/// CControlTimeLine (0x0701A000)
/// </summary>
public class CControlTimeLine : CControlBase, IClass,
    IControlTimeLineMP3,
    IControlTimeLineMP4,
    IControlTimeLineTMT,
    IControlTimeLineTM2020,
    IControlTimeLineTMF,
    IControlTimeLineVSK5,
    IControlTimeLineTMU,
    IControlTimeLineTMNESWC,
    IControlTimeLineTMSX,
    IControlTimeLineTMPU,
    IControlTimeLineTM10
{
    /// <summary>
    /// Hides the base class's static Id with new, so CControlTimeLine.Id and CControlBase.Id are
    /// separate members chosen at compile time. Code holding only a base reference must call GetId
    /// to see this class's value.
    /// </summary>
    public static new uint Id => 0x0701A000;

    /// <summary>
    /// Virtual counterpart of the static Id. A caller holding this node as a CMwNod or CControlBase
    /// gets 0x0701A000 through this override instead of the base's id.
    /// </summary>
    internal override uint GetId() => Id;

    /// <summary>
    /// Step in the deep-clone chain: clone is the freshly created copy, and context is passed
    /// unchanged to the base.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        // Forwards to the base so the fields it handles are copied into clone as well.
        base.DeepCloneFields(clone, context);
    }

    /// <summary>
    /// Leaves every property at its default until something assigns it.
    /// </summary>
    public CControlTimeLine()
    {
    }

    #region IControlTimeLineTM10

    /// <summary>
    /// TM10 view of Layout. The getter returns the stored CControlLayout directly, which the
    /// interface type accepts without a cast.
    /// </summary>
    IControlLayoutTM10? IControlTimeLineTM10.Layout
    {
        get => Layout;
        // Null clears Layout. A non-null value must be a CControlLayout. For example, a caller's
        // own class that only implements IControlLayoutTM10 fails the as cast and throws
        // ArgumentException naming value. Because the throw happens before the assignment, Layout
        // keeps its previous value.
        set => Layout = value is null ? default : (value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }

    IControlStyleTM10? IControlTimeLineTM10.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? default : (value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }

    IMotionTM10? IControlTimeLineTM10.Motion
    {
        get => Motion;
        // The same null-or-concrete rule applies to Motion. Only a CMotion instance can be stored,
        // whatever interface it arrives through.
        set => Motion = value is null ? default : (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }

    /// <summary>
    /// Presents the object links typed as ISceneObjectLinkTM10, while the backing storage stays a
    /// list of CSceneObjectLink nodes.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTM10>? IControlTimeLineTM10.ObjectLink
    {
        // A null ObjectLink yields null, not an empty list. Otherwise each read builds a new
        // ScopedNodeList over GetObjectLinkInterfaceReferences, so two reads return different
        // wrapper instances.
        get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : default;
        // Replaces the whole list instead of editing it. NodeInterfaceReferences.ToNodes converts
        // the interface items into CSceneObjectLink nodes, and they are stored in a new
        // NodeRefList. Assigning null sets ObjectLink to null.
        set => ObjectLink = value is null ? default : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>(value, false));
    }

    #endregion

    #region IControlTimeLineTMPU

    /// <summary>
    /// Follows the same pattern as the TM10 members, retyped for TMPU. The accessors read and write
    /// the same Layout property, so every interface view stays in sync.
    /// </summary>
    IControlLayoutTMPU? IControlTimeLineTMPU.Layout
    {
        get => Layout;
        // The throw expression is evaluated before the assignment, so a rejected value never
        // overwrites the current Layout.
        set => Layout = value is null ? default : (value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }

    IControlStyleTMPU? IControlTimeLineTMPU.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? default : (value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }

    IMotionTMPU? IControlTimeLineTMPU.Motion
    {
        get => Motion;
        // For the CMotion reference, default is null, so assigning null through this interface
        // clears Motion.
        set => Motion = value is null ? default : (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }

    IReadOnlyList<ISceneObjectLinkTMPU>? IControlTimeLineTMPU.ObjectLink
    {
        // Returns the same links as every other ObjectLink view, typed for TMPU. Its null check
        // looks at the shared ObjectLink, just as the other views do.
        get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : default;
        set => ObjectLink = value is null ? default : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>(value, false));
    }

    #endregion

    #region IControlTimeLineTMSX

    IControlLayoutTMSX? IControlTimeLineTMSX.Layout
    {
        get => Layout;
        set => Layout = value is null ? default : (value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }

    IControlStyleTMSX? IControlTimeLineTMSX.LegacyStyle
    {
        get => LegacyStyle;
        // The cast targets the concrete CControlStyle, not a TMSX-specific class, so any
        // CControlStyle node is accepted here.
        set => LegacyStyle = value is null ? default : (value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }

    IMotionTMSX? IControlTimeLineTMSX.Motion
    {
        get => Motion;
        set => Motion = value is null ? default : (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }

    IReadOnlyList<ISceneObjectLinkTMSX>? IControlTimeLineTMSX.ObjectLink
    {
        get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : default;
        // After this setter runs, reading ObjectLink through any other interface shows the newly
        // built list.
        set => ObjectLink = value is null ? default : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>(value, false));
    }

    #endregion

    #region IControlTimeLineTMNESWC

    /// <summary>
    /// Layout read through TMNESWC is the same object returned by the TM10, TMPU and other Layout
    /// views.
    /// </summary>
    IControlLayoutTMNESWC? IControlTimeLineTMNESWC.Layout
    {
        get => Layout;
        set => Layout = value is null ? default : (value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }

    IControlStyleTMNESWC? IControlTimeLineTMNESWC.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? default : (value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }

    IMotionTMNESWC? IControlTimeLineTMNESWC.Motion
    {
        get => Motion;
        // A non-CMotion value throws ArgumentException with the parameter name value, and Motion
        // is left as it was.
        set => Motion = value is null ? default : (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }

    IReadOnlyList<ISceneObjectLinkTMNESWC>? IControlTimeLineTMNESWC.ObjectLink
    {
        // Returns null whenever the shared ObjectLink is null, even if another interface set it
        // that way.
        get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : default;
        set => ObjectLink = value is null ? default : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>(value, false));
    }

    #endregion

    #region IControlTimeLineTMU

    /// <summary>
    /// TMU view of Layout. Setting null here also clears Layout for every other interface.
    /// </summary>
    IControlLayoutTMU? IControlTimeLineTMU.Layout
    {
        get => Layout;
        set => Layout = value is null ? default : (value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }

    IControlStyleTMU? IControlTimeLineTMU.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? default : (value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }

    IMotionTMU? IControlTimeLineTMU.Motion
    {
        get => Motion;
        set => Motion = value is null ? default : (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }

    IReadOnlyList<ISceneObjectLinkTMU>? IControlTimeLineTMU.ObjectLink
    {
        // Builds a fresh scoped view on each access. Keep the returned list only as long as the
        // current ObjectLink is the one wanted.
        get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : default;
        set => ObjectLink = value is null ? default : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>(value, false));
    }

    #endregion

    #region IControlTimeLineVSK5

    IControlLayoutVSK5? IControlTimeLineVSK5.Layout
    {
        get => Layout;
        // A GBX.NET CControlLayout node is required. Interface-only implementations are rejected,
        // as in the other Layout setters.
        set => Layout = value is null ? default : (value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }

    IControlStyleVSK5? IControlTimeLineVSK5.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? default : (value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }

    IMotionVSK5? IControlTimeLineVSK5.Motion
    {
        get => Motion;
        // Writing Motion here replaces the motion every other interface reports.
        set => Motion = value is null ? default : (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }

    IReadOnlyList<ISceneObjectLinkVSK5>? IControlTimeLineVSK5.ObjectLink
    {
        get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : default;
        // The given items are converted into a new NodeRefList. Later changes to the caller's list
        // do not alter the stored ObjectLink through this setter.
        set => ObjectLink = value is null ? default : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>(value, false));
    }

    #endregion

    #region IControlTimeLineTMF

    /// <summary>
    /// TMF view of Layout, backed by the shared CControlLayout property.
    /// </summary>
    IControlLayoutTMF? IControlTimeLineTMF.Layout
    {
        get => Layout;
        set => Layout = value is null ? default : (value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }

    IControlStyleTMF? IControlTimeLineTMF.LegacyStyle
    {
        get => LegacyStyle;
        // Throws ArgumentException for any non-null value that is not a CControlStyle node, and
        // leaves LegacyStyle unchanged.
        set => LegacyStyle = value is null ? default : (value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }

    IMotionTMF? IControlTimeLineTMF.Motion
    {
        get => Motion;
        set => Motion = value is null ? default : (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }

    IReadOnlyList<ISceneObjectLinkTMF>? IControlTimeLineTMF.ObjectLink
    {
        get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : default;
        // Null assigns null to ObjectLink rather than an empty NodeRefList, so later reads through
        // any interface return null.
        set => ObjectLink = value is null ? default : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(value, false));
    }

    #endregion
    #region IControlTimeLineMP3

    /// <summary>
    /// The MP3 members start with LegacyStyle. The region maps LegacyStyle, Motion and ObjectLink
    /// onto the shared properties.
    /// </summary>
    IControlStyleMP3? IControlTimeLineMP3.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? default : (value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }

    IMotionMP3? IControlTimeLineMP3.Motion
    {
        get => Motion;
        set => Motion = value is null ? default : (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }

    IReadOnlyList<ISceneObjectLinkMP3>? IControlTimeLineMP3.ObjectLink
    {
        // ObjectLink items are typed as ISceneObjectLinkMP3 while remaining the same
        // CSceneObjectLink nodes.
        get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : default;
        set => ObjectLink = value is null ? default : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(value, false));
    }

    #endregion
    #region IControlTimeLineTMT

    /// <summary>
    /// TMT view of Layout, sharing storage with every other Layout member.
    /// </summary>
    IControlLayoutTMT? IControlTimeLineTMT.Layout
    {
        get => Layout;
        set => Layout = value is null ? default : (value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }

    IControlStyleTMT? IControlTimeLineTMT.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? default : (value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }

    IMotionTMT? IControlTimeLineTMT.Motion
    {
        get => Motion;
        set => Motion = value is null ? default : (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }

    IReadOnlyList<ISceneObjectLinkTMT>? IControlTimeLineTMT.ObjectLink
    {
        get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : default;
        // Converts the TMT-typed items back into CSceneObjectLink nodes and stores them as a new
        // list.
        set => ObjectLink = value is null ? default : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(value, false));
    }

    #endregion
    #region IControlTimeLineMP4

    /// <summary>
    /// MP4 view of Layout. Its get and set follow the same null-clears and concrete-node-required
    /// rules.
    /// </summary>
    IControlLayoutMP4? IControlTimeLineMP4.Layout
    {
        get => Layout;
        set => Layout = value is null ? default : (value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }

    IControlStyleMP4? IControlTimeLineMP4.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? default : (value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }

    IMotionMP4? IControlTimeLineMP4.Motion
    {
        get => Motion;
        set => Motion = value is null ? default : (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }

    IReadOnlyList<ISceneObjectLinkMP4>? IControlTimeLineMP4.ObjectLink
    {
        get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : default;
        // Replaces ObjectLink wholesale, as in the other regions. Null clears it.
        set => ObjectLink = value is null ? default : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(value, false));
    }

    #endregion
    #region IControlTimeLineTM2020

    /// <summary>
    /// The TM2020 region maps Layout, LegacyStyle and Motion, each sharing storage with the
    /// same-named members of the other interfaces.
    /// </summary>
    IControlLayoutTM2020? IControlTimeLineTM2020.Layout
    {
        get => Layout;
        set => Layout = value is null ? default : (value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }

    IControlStyleTM2020? IControlTimeLineTM2020.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? default : (value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }

    IMotionTM2020? IControlTimeLineTM2020.Motion
    {
        get => Motion;
        // Last of the Motion setters. Null clears Motion, a CMotion is stored, and anything else
        // throws before assignment.
        set => Motion = value is null ? default : (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }

    #endregion
}
