/*
 * Six interfaces of identical shape expose a CGameControlCardMessage node through interface-typed
 * properties, and they differ only in the suffix of the interface types they use. Each property
 * reads from and writes to the node reached by casting the implementing object, so the interfaces
 * hold no state of their own. Single-node properties pass reads straight through and check the
 * type on writes. The ObjectLink list is wrapped in a ScopedNodeList on read and converted back
 * into a NodeRefList of CSceneObjectLink nodes on write.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Scene;
using System;
using System.Collections.Generic;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// Each member forwards to a same-named property on CGameControlCardMessage, so renaming or
/// retyping one of those node properties has to be mirrored in all six interfaces.
/// </summary>
public interface IGameControlCardMessageTM10
{
    /// <summary>
    /// Casting this means the default members only work when the implementing object is a
    /// CGameControlCardMessage, and any other implementer gets an InvalidCastException on its first
    /// property access.
    /// </summary>
    private CGameControlCardMessage Node => (CGameControlCardMessage)this;

    IMwCmdBlockMainTM10? CreateScript
    {
        // The node's value is returned unchanged and null stays null; this compiles only because
        // the node type stored in CreateScript converts implicitly to IMwCmdBlockMainTM10.
        get => Node.CreateScript;
        // The conditional operator binds looser than ??, so null clears the reference and a
        // CMwCmdBlockMain is stored. Any other object that merely implements the interface throws
        // ArgumentException before the node changes.
        set => Node.CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlLayoutTM10? Layout
    {
        get => Node.Layout;
        set => Node.Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlStyleTM10? LegacyStyle
    {
        get => Node.LegacyStyle;
        set => Node.LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IMotionTM10? Motion
    {
        get => Node.Motion;
        set => Node.Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    /// <summary>
    /// Both accessors convert between node and interface types, so the getter hands out a view
    /// object rather than the node's own list.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTM10>? ObjectLink
    {
        get
        {
            // A missing list stays null instead of becoming empty. Otherwise each read builds a
            // fresh ScopedNodeList over the GetObjectLinkInterfaceReferences method group, so two
            // reads return two distinct wrapper objects.
            return Node.ObjectLink is null
                ? null
                : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(
                    Node.GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        }
        set
        {
            // Assignment replaces the node's list reference outright rather than editing the
            // existing list. Null clears it, and otherwise ToNodes turns the interface items into
            // CSceneObjectLink nodes, which are then wrapped in a new NodeRefList.
            Node.ObjectLink = value is null
                ? null
                : new NodeRefList<CSceneObjectLink>(
                    NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>(value, false));
        }
    }
}

/// <summary>
/// Has the same members as IGameControlCardMessageTM10 over the same node class, using TMPU
/// interface types, so a node implementing both shows one set of values through either view.
/// </summary>
public interface IGameControlCardMessageTMPU
{
    private CGameControlCardMessage Node => (CGameControlCardMessage)this;

    IMwCmdBlockMainTMPU? CreateScript
    {
        get => Node.CreateScript;
        // Only a CMwCmdBlockMain can be stored on the node, so a separate implementation of
        // IMwCmdBlockMainTMPU is rejected with ArgumentException.
        set => Node.CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlLayoutTMPU? Layout
    {
        get => Node.Layout;
        set => Node.Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlStyleTMPU? LegacyStyle
    {
        get => Node.LegacyStyle;
        set => Node.LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IMotionTMPU? Motion
    {
        get => Node.Motion;
        set => Node.Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<ISceneObjectLinkTMPU>? ObjectLink
    {
        get
        {
            return Node.ObjectLink is null
                ? null
                : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(
                    Node.GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        }
        set
        {
            Node.ObjectLink = value is null
                ? null
                : new NodeRefList<CSceneObjectLink>(
                    NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>(value, false));
        }
    }
}

public interface IGameControlCardMessageTMSX
{
    private CGameControlCardMessage Node => (CGameControlCardMessage)this;

    IMwCmdBlockMainTMSX? CreateScript
    {
        get => Node.CreateScript;
        // nameof(value) names the setter's implicit parameter, so the thrown ArgumentException
        // reports value as the offending argument.
        set => Node.CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlLayoutTMSX? Layout
    {
        get => Node.Layout;
        set => Node.Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlStyleTMSX? LegacyStyle
    {
        get => Node.LegacyStyle;
        set => Node.LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IMotionTMSX? Motion
    {
        get => Node.Motion;
        set => Node.Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<ISceneObjectLinkTMSX>? ObjectLink
    {
        get
        {
            return Node.ObjectLink is null
                ? null
                : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(
                    Node.GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        }
        set
        {
            // Only null takes the clearing branch; any other list, including an empty one, is
            // converted and stored.
            Node.ObjectLink = value is null
                ? null
                : new NodeRefList<CSceneObjectLink>(
                    NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>(value, false));
        }
    }
}

public interface IGameControlCardMessageTMNESWC
{
    private CGameControlCardMessage Node => (CGameControlCardMessage)this;

    IMwCmdBlockMainTMNESWC? CreateScript
    {
        get => Node.CreateScript;
        set => Node.CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlLayoutTMNESWC? Layout
    {
        get => Node.Layout;
        // The ?? throw is reached only for non-null values that are not a CControlLayout, so
        // assigning null never throws.
        set => Node.Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlStyleTMNESWC? LegacyStyle
    {
        get => Node.LegacyStyle;
        set => Node.LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IMotionTMNESWC? Motion
    {
        get => Node.Motion;
        set => Node.Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<ISceneObjectLinkTMNESWC>? ObjectLink
    {
        get
        {
            return Node.ObjectLink is null
                ? null
                : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(
                    Node.GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        }
        set
        {
            Node.ObjectLink = value is null
                ? null
                : new NodeRefList<CSceneObjectLink>(
                    NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>(value, false));
        }
    }
}

/// <summary>
/// Has the same shape and forwarding as the other variants, with TMU interface types as element and
/// property types.
/// </summary>
public interface IGameControlCardMessageTMU
{
    private CGameControlCardMessage Node => (CGameControlCardMessage)this;

    IMwCmdBlockMainTMU? CreateScript
    {
        get => Node.CreateScript;
        set => Node.CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlLayoutTMU? Layout
    {
        get => Node.Layout;
        set => Node.Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlStyleTMU? LegacyStyle
    {
        get => Node.LegacyStyle;
        set => Node.LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IMotionTMU? Motion
    {
        get => Node.Motion;
        set => Node.Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<ISceneObjectLinkTMU>? ObjectLink
    {
        get
        {
            return Node.ObjectLink is null
                ? null
                : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(
                    Node.GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        }
        set
        {
            Node.ObjectLink = value is null
                ? null
                : new NodeRefList<CSceneObjectLink>(
                    NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>(value, false));
        }
    }
}

/// <summary>
/// In the VSK5 variant, as in the others, every getter relies on the Node cast and fails on an
/// implementer that is not a CGameControlCardMessage.
/// </summary>
public interface IGameControlCardMessageVSK5
{
    private CGameControlCardMessage Node => (CGameControlCardMessage)this;

    IMwCmdBlockMainVSK5? CreateScript
    {
        get => Node.CreateScript;
        set => Node.CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlLayoutVSK5? Layout
    {
        get => Node.Layout;
        set => Node.Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlStyleVSK5? LegacyStyle
    {
        get => Node.LegacyStyle;
        set => Node.LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IMotionVSK5? Motion
    {
        get => Node.Motion;
        set => Node.Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<ISceneObjectLinkVSK5>? ObjectLink
    {
        get
        {
            return Node.ObjectLink is null
                ? null
                : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(
                    Node.GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        }
        set
        {
            // Only the generic element type differs from the other ObjectLink setters, and the
            // conversion arguments are the same.
            Node.ObjectLink = value is null
                ? null
                : new NodeRefList<CSceneObjectLink>(
                    NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>(value, false));
        }
    }
}
