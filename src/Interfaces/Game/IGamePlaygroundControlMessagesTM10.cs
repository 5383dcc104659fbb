/*
 * Gives a TM10-specific view of the control-messages node, plus two hidden helpers that back it.
 * The view interface declares five members typed with TM10 interfaces.
 * IGamePlaygroundControlMessagesMembersTM10_1 forwards six properties, those five plus
 * ShowIngameScript, to CGamePlaygroundControlMessages with their concrete engine types.
 * IGamePlaygroundControlMessagesTM10_2 exposes the same six through type parameters T0 to T5 in
 * declaration order. Every helper member casts this to CGamePlaygroundControlMessages, so it works
 * only when the object is that class.
 */
using GBX.NET;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Scene;
using System.ComponentModel;

namespace GBX.NET.Interfaces.Game;

public partial interface IGamePlaygroundControlMessagesTM10
{
    /// <summary>
    /// The main message model.
    /// </summary>
    [NodeMember(ExactlyNamed = true)]
    IControlLayoutTM10? Layout { get; set; }

    /// <summary>
    /// The style for the legacy message after <see cref="IGamePlaygroundControlMessages.MessageModel"/>.
    /// </summary>
    [NodeMember(ExactlyNamed = true)]
    IControlStyleTM10? LegacyStyle { get; set; }

    [NodeMember(ExactlyNamed = true)]
    IMotionTM10? Motion { get; set; }

    /// <summary>
    /// Unlike the other four members this is a list, so the generic helper wraps it instead of
    /// casting a single node.
    /// </summary>
    [NodeMember(ExactlyNamed = true)]
    IReadOnlyList<ISceneObjectLinkTM10>? ObjectLink { get; set; }

    [NodeMember(ExactlyNamed = true)]
    IMwCmdBlockMainTM10? CreateScript { get; set; }
}
[EditorBrowsable(EditorBrowsableState.Never)]
public partial interface IGamePlaygroundControlMessagesMembersTM10_1 : MwFoundations.IMwNod
{
    #region Generated
    /// <summary>
    /// ShowIngameScript has no counterpart in IGamePlaygroundControlMessagesTM10. It shares the
    /// CMwCmdBlockMain type with CreateScript but reads and writes a separate property.
    /// </summary>
    CMwCmdBlockMain? ShowIngameScript { get => ((GBX.NET.Engines.Game.CGamePlaygroundControlMessages)this).ShowIngameScript; set => ((GBX.NET.Engines.Game.CGamePlaygroundControlMessages)this).ShowIngameScript = value; }
    CControlLayout? Layout { get => ((GBX.NET.Engines.Game.CGamePlaygroundControlMessages)this).Layout; set => ((GBX.NET.Engines.Game.CGamePlaygroundControlMessages)this).Layout = value; }
    CControlStyle? LegacyStyle { get => ((GBX.NET.Engines.Game.CGamePlaygroundControlMessages)this).LegacyStyle; set => ((GBX.NET.Engines.Game.CGamePlaygroundControlMessages)this).LegacyStyle = value; }
    CMotion? Motion { get => ((GBX.NET.Engines.Game.CGamePlaygroundControlMessages)this).Motion; set => ((GBX.NET.Engines.Game.CGamePlaygroundControlMessages)this).Motion = value; }
    /// <summary>
    /// Returns the concrete NodeRefList without wrapping, in contrast to ObjectLink in the generic
    /// helper below.
    /// </summary>
    NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>? ObjectLink { get => ((GBX.NET.Engines.Game.CGamePlaygroundControlMessages)this).ObjectLink; set => ((GBX.NET.Engines.Game.CGamePlaygroundControlMessages)this).ObjectLink = value; }
    CMwCmdBlockMain? CreateScript { get => ((GBX.NET.Engines.Game.CGamePlaygroundControlMessages)this).CreateScript; set => ((GBX.NET.Engines.Game.CGamePlaygroundControlMessages)this).CreateScript = value; }
    #endregion
}
[EditorBrowsable(EditorBrowsableState.Never)]
public partial interface IGamePlaygroundControlMessagesTM10_2<T0, T1, T2, T3, T4, T5> where T0 : class where T1 : class where T2 : class where T3 : class where T4 : class where T5 : class
{
    #region Generated
    /// <summary>
    /// The type parameters map as follows: T0 to ShowIngameScript, T1 to Layout, T2 to LegacyStyle,
    /// T3 to Motion, T4 to the element type of ObjectLink and T5 to CreateScript. Each single-node
    /// setter accepts null or its own concrete class. For example, assigning a CControlStyle to
    /// Layout throws ArgumentException, because Layout needs a CControlLayout.
    /// </summary>
    T0? ShowIngameScript { get => ((GBX.NET.Engines.Game.CGamePlaygroundControlMessages)this).ShowIngameScript as T0; set => ((GBX.NET.Engines.Game.CGamePlaygroundControlMessages)this).ShowIngameScript = value == null ? null : value is GBX.NET.Engines.MwFoundations.CMwCmdBlockMain value_CMwCmdBlockMain ? value_CMwCmdBlockMain : throw new System.ArgumentException("A GBX.NET node is required.", "value"); }
    T1? Layout { get => ((GBX.NET.Engines.Game.CGamePlaygroundControlMessages)this).Layout as T1; set => ((GBX.NET.Engines.Game.CGamePlaygroundControlMessages)this).Layout = value == null ? null : value is GBX.NET.Engines.Control.CControlLayout value_CControlLayout ? value_CControlLayout : throw new System.ArgumentException("A GBX.NET node is required.", "value"); }
    T2? LegacyStyle { get => ((GBX.NET.Engines.Game.CGamePlaygroundControlMessages)this).LegacyStyle as T2; set => ((GBX.NET.Engines.Game.CGamePlaygroundControlMessages)this).LegacyStyle = value == null ? null : value is GBX.NET.Engines.Control.CControlStyle value_CControlStyle ? value_CControlStyle : throw new System.ArgumentException("A GBX.NET node is required.", "value"); }
    T3? Motion { get => ((GBX.NET.Engines.Game.CGamePlaygroundControlMessages)this).Motion as T3; set => ((GBX.NET.Engines.Game.CGamePlaygroundControlMessages)this).Motion = value == null ? null : value is GBX.NET.Engines.Motion.CMotion value_CMotion ? value_CMotion : throw new System.ArgumentException("A GBX.NET node is required.", "value"); }
    /// <summary>
    /// A null list reads as null; otherwise each read builds a new ScopedNodeList over
    /// GetObjectLinkInterfaceReferences. A written list is converted with
    /// NodeInterfaceReferences.ToNodes into a new NodeRefList of CSceneObjectLink.
    /// </summary>
    global::System.Collections.Generic.IReadOnlyList<T4>? ObjectLink { get => ((GBX.NET.Engines.Game.CGamePlaygroundControlMessages)this).ObjectLink != null ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, T4>(((GBX.NET.Engines.Game.CGamePlaygroundControlMessages)this).GetObjectLinkInterfaceReferences, true, "ObjectLink") : null; set => ((GBX.NET.Engines.Game.CGamePlaygroundControlMessages)this).ObjectLink = value == null ? null : new GBX.NET.NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(GBX.NET.NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, T4>(value)!); }
    /// <summary>
    /// ShowIngameScript and CreateScript both require a CMwCmdBlockMain, so one object type is
    /// accepted by either, but each writes its own property.
    /// </summary>
    T5? CreateScript { get => ((GBX.NET.Engines.Game.CGamePlaygroundControlMessages)this).CreateScript as T5; set => ((GBX.NET.Engines.Game.CGamePlaygroundControlMessages)this).CreateScript = value == null ? null : value is GBX.NET.Engines.MwFoundations.CMwCmdBlockMain value_CMwCmdBlockMain ? value_CMwCmdBlockMain : throw new System.ArgumentException("A GBX.NET node is required.", "value"); }
    #endregion
}
