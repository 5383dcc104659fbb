/*
 * Gives several game-specific interface families a typed view of one
 * CGameControlFrameInventoryManager node, covering its layout, style, motion, script and object
 * links. None of the interfaces stores anything. Every property is a default interface
 * implementation that casts the implementing object to CGameControlFrameInventoryManager and reads
 * or writes that node's own property, so all views of one node share the same state. Getters
 * narrow the stored node to the matching per-game interface, and setters widen an interface value
 * back to the concrete node class. Object links pass through ScopedNodeList on the way out and
 * through NodeInterfaceReferences.ToNodes on the way in.
 */
using System;
using System.Collections.Generic;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// Unlike the TMF, TMSX, TMNESWC, TMU and VSK5 views, this view has no CreateScript member. Its
/// members work only when the implementing object is a CGameControlFrameInventoryManager; on any
/// other implementer, the cast in each accessor throws InvalidCastException.
/// </summary>
public interface IGameControlFrameInventoryManagerTMT
{
    /// <summary>
    /// The getter's cast is explicit, so a null Layout comes back as null. A stored CControlLayout
    /// that does not implement IControlLayoutTMT throws InvalidCastException instead of yielding
    /// null.
    /// </summary>
    IControlLayoutTMT? Layout
    {
        get => (IControlLayoutTMT?)((CGameControlFrameInventoryManager)this).Layout;
        // The conditional wraps the whole ?? expression, so a null value skips the throw and
        // clears Layout. A non-null value must be an actual CControlLayout: an object that only
        // implements IControlLayoutTMT makes the as-cast yield null, and the ?? then throws
        // ArgumentException naming value.
        set => ((CGameControlFrameInventoryManager)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlStyleTMT? LegacyStyle
    {
        get => (IControlStyleTMT?)((CGameControlFrameInventoryManager)this).LegacyStyle;
        // The same rule applies to the style. Any IControlStyleTMT that is not a CControlStyle is
        // rejected while the right-hand side is evaluated, before the assignment runs, so a failed
        // set leaves LegacyStyle unchanged.
        set => ((CGameControlFrameInventoryManager)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IMotionTMT? Motion
    {
        get => (IMotionTMT?)((CGameControlFrameInventoryManager)this).Motion;
        // Motion follows the same pattern, checked against CMotion.
        set => ((CGameControlFrameInventoryManager)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    /// <summary>
    /// Exposes the node's CSceneObjectLink collection as a read-only list typed with the per-game
    /// link interface.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTMT>? ObjectLink
    {
        get
        {
            // A null backing collection maps to null rather than to an empty list, so callers can
            // tell an absent collection from an empty one. Otherwise a new ScopedNodeList is built
            // on every read. It receives GetObjectLinkInterfaceReferences as a delegate rather
            // than its result, together with true and the name "ObjectLink".
            return ((CGameControlFrameInventoryManager)this).ObjectLink switch
                {
                    null => null,
                    _ => new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(((CGameControlFrameInventoryManager)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)),
                };
        }
        // Setting null clears the collection. Otherwise the interface list goes through
        // NodeInterfaceReferences.ToNodes with false, and the result feeds a target-typed new.
        // ObjectLink therefore receives a newly constructed collection object, not the caller's
        // list instance.
        set => ((CGameControlFrameInventoryManager)this).ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(value, false));
    }
}

/// <summary>
/// Has the same members as the TMT view plus CreateScript, with every accessor typed against the
/// TMF interfaces.
/// </summary>
public interface IGameControlFrameInventoryManagerTMF
{
    /// <summary>
    /// The getter casts the stored CMwCmdBlockMain to IMwCmdBlockMainTMF, so a stored script that
    /// lacks that interface throws InvalidCastException.
    /// </summary>
    IMwCmdBlockMainTMF? CreateScript
    {
        get => (IMwCmdBlockMainTMF?)((CGameControlFrameInventoryManager)this).CreateScript;
        // A null value clears CreateScript. An IMwCmdBlockMainTMF that is not a CMwCmdBlockMain
        // throws ArgumentException, and the node is left as it was.
        set => ((CGameControlFrameInventoryManager)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlLayoutTMF? Layout
    {
        get => (IControlLayoutTMF?)((CGameControlFrameInventoryManager)this).Layout;
        set => ((CGameControlFrameInventoryManager)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlStyleTMF? LegacyStyle
    {
        get => (IControlStyleTMF?)((CGameControlFrameInventoryManager)this).LegacyStyle;
        set => ((CGameControlFrameInventoryManager)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IMotionTMF? Motion
    {
        get => (IMotionTMF?)((CGameControlFrameInventoryManager)this).Motion;
        set => ((CGameControlFrameInventoryManager)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<ISceneObjectLinkTMF>? ObjectLink
    {
        get
        {
            // Reading still yields null or a fresh wrapper per call, exactly as in the TMT view;
            // only the element interface changes to ISceneObjectLinkTMF.
            return ((CGameControlFrameInventoryManager)this).ObjectLink switch
                {
                    null => null,
                    _ => new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(((CGameControlFrameInventoryManager)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)),
                };
        }
        // This passes false to ToNodes, just like every other ObjectLink setter here.
        set => ((CGameControlFrameInventoryManager)this).ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(value, false));
    }
}

/// <summary>
/// Has the same five members as the TMF view, each narrowed to its TMSX interface. A node whose
/// parts lack those interfaces fails on read, not when the view is obtained.
/// </summary>
public interface IGameControlFrameInventoryManagerTMSX
{
    /// <summary>
    /// The setter repeats the CMwCmdBlockMain check, so swapping in a script from another interface
    /// family works only when it is the same concrete node type.
    /// </summary>
    IMwCmdBlockMainTMSX? CreateScript
    {
        get => (IMwCmdBlockMainTMSX?)((CGameControlFrameInventoryManager)this).CreateScript;
        set => ((CGameControlFrameInventoryManager)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlLayoutTMSX? Layout
    {
        get => (IControlLayoutTMSX?)((CGameControlFrameInventoryManager)this).Layout;
        set => ((CGameControlFrameInventoryManager)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlStyleTMSX? LegacyStyle
    {
        get => (IControlStyleTMSX?)((CGameControlFrameInventoryManager)this).LegacyStyle;
        set => ((CGameControlFrameInventoryManager)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IMotionTMSX? Motion
    {
        get => (IMotionTMSX?)((CGameControlFrameInventoryManager)this).Motion;
        set => ((CGameControlFrameInventoryManager)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<ISceneObjectLinkTMSX>? ObjectLink
    {
        get
        {
            return ((CGameControlFrameInventoryManager)this).ObjectLink switch
                {
                    null => null,
                    _ => new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(((CGameControlFrameInventoryManager)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)),
                };
        }
        set => ((CGameControlFrameInventoryManager)this).ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>(value, false));
    }
}

/// <summary>
/// The TMNESWC view mirrors the TMSX view member for member. Because all views write the same
/// backing properties, a value set here is immediately visible through every other view of the
/// node.
/// </summary>
public interface IGameControlFrameInventoryManagerTMNESWC
{
    IMwCmdBlockMainTMNESWC? CreateScript
    {
        get => (IMwCmdBlockMainTMNESWC?)((CGameControlFrameInventoryManager)this).CreateScript;
        set => ((CGameControlFrameInventoryManager)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlLayoutTMNESWC? Layout
    {
        get => (IControlLayoutTMNESWC?)((CGameControlFrameInventoryManager)this).Layout;
        set => ((CGameControlFrameInventoryManager)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlStyleTMNESWC? LegacyStyle
    {
        get => (IControlStyleTMNESWC?)((CGameControlFrameInventoryManager)this).LegacyStyle;
        set => ((CGameControlFrameInventoryManager)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IMotionTMNESWC? Motion
    {
        get => (IMotionTMNESWC?)((CGameControlFrameInventoryManager)this).Motion;
        set => ((CGameControlFrameInventoryManager)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    /// <summary>
    /// Each read constructs a new wrapper, so two reads give separate list objects even when the
    /// node has not changed.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTMNESWC>? ObjectLink
    {
        get
        {
            return ((CGameControlFrameInventoryManager)this).ObjectLink switch
                {
                    null => null,
                    _ => new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(((CGameControlFrameInventoryManager)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)),
                };
        }
        set => ((CGameControlFrameInventoryManager)this).ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>(value, false));
    }
}

/// <summary>
/// The TMU view has the same shape and the same rules as the TMNESWC view.
/// </summary>
public interface IGameControlFrameInventoryManagerTMU
{
    IMwCmdBlockMainTMU? CreateScript
    {
        get => (IMwCmdBlockMainTMU?)((CGameControlFrameInventoryManager)this).CreateScript;
        set => ((CGameControlFrameInventoryManager)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlLayoutTMU? Layout
    {
        get => (IControlLayoutTMU?)((CGameControlFrameInventoryManager)this).Layout;
        // As with the other views, a CControlLayout is accepted here whatever per-game interface
        // it was passed as, because only the concrete type is checked.
        set => ((CGameControlFrameInventoryManager)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlStyleTMU? LegacyStyle
    {
        get => (IControlStyleTMU?)((CGameControlFrameInventoryManager)this).LegacyStyle;
        set => ((CGameControlFrameInventoryManager)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IMotionTMU? Motion
    {
        get => (IMotionTMU?)((CGameControlFrameInventoryManager)this).Motion;
        set => ((CGameControlFrameInventoryManager)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<ISceneObjectLinkTMU>? ObjectLink
    {
        get
        {
            return ((CGameControlFrameInventoryManager)this).ObjectLink switch
                {
                    null => null,
                    _ => new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(((CGameControlFrameInventoryManager)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)),
                };
        }
        set => ((CGameControlFrameInventoryManager)this).ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>(value, false));
    }
}

/// <summary>
/// Exposes only LegacyStyle, Motion and ObjectLink. The node's Layout and CreateScript cannot be
/// reached through this interface, although the TMT view and the others can still read and write
/// them on the same node.
/// </summary>
public interface IGameControlFrameInventoryManagerMP3
{
    IControlStyleMP3? LegacyStyle
    {
        get => (IControlStyleMP3?)((CGameControlFrameInventoryManager)this).LegacyStyle;
        set => ((CGameControlFrameInventoryManager)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IMotionMP3? Motion
    {
        get => (IMotionMP3?)((CGameControlFrameInventoryManager)this).Motion;
        set => ((CGameControlFrameInventoryManager)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    /// <summary>
    /// A node with a null ObjectLink returns null here too. Callers must check for null before
    /// enumerating, because no empty-list substitute is made.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkMP3>? ObjectLink
    {
        get
        {
            return ((CGameControlFrameInventoryManager)this).ObjectLink switch
                {
                    null => null,
                    _ => new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(((CGameControlFrameInventoryManager)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)),
                };
        }
        set => ((CGameControlFrameInventoryManager)this).ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(value, false));
    }
}

/// <summary>
/// The VSK5 view carries the full five-member set, like the TMF, TMSX, TMNESWC and TMU views.
/// </summary>
public interface IGameControlFrameInventoryManagerVSK5
{
    IMwCmdBlockMainVSK5? CreateScript
    {
        get => (IMwCmdBlockMainVSK5?)((CGameControlFrameInventoryManager)this).CreateScript;
        set => ((CGameControlFrameInventoryManager)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlLayoutVSK5? Layout
    {
        get => (IControlLayoutVSK5?)((CGameControlFrameInventoryManager)this).Layout;
        set => ((CGameControlFrameInventoryManager)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlStyleVSK5? LegacyStyle
    {
        get => (IControlStyleVSK5?)((CGameControlFrameInventoryManager)this).LegacyStyle;
        set => ((CGameControlFrameInventoryManager)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IMotionVSK5? Motion
    {
        get => (IMotionVSK5?)((CGameControlFrameInventoryManager)this).Motion;
        set => ((CGameControlFrameInventoryManager)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    /// <summary>
    /// Null maps to null; otherwise a fresh ScopedNodeList typed with ISceneObjectLinkVSK5 is
    /// returned on each read.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkVSK5>? ObjectLink
    {
        get
        {
            return ((CGameControlFrameInventoryManager)this).ObjectLink switch
                {
                    null => null,
                    _ => new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(((CGameControlFrameInventoryManager)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)),
                };
        }
        // Assigning null clears the node's links. Any other list is converted by ToNodes and
        // stored as a new collection, replacing whatever the node held before.
        set => ((CGameControlFrameInventoryManager)this).ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>(value, false));
    }
}
