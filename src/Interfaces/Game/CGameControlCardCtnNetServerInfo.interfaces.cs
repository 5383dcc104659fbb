namespace GBX.NET.Interfaces.Game;

/// <summary>
/// <see cref="GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo"/> are used to control the behaviour of several UI elements in the user's game client. It is derived from the CGameControlCard class.
/// </summary>
public partial interface IGameControlCardCtnNetServerInfoTMPU
{
    /// <summary>
    /// Script for UI creation.
    /// </summary>
    GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMPU? CreateScript
    {
        // The cast of this assumes the interface is implemented by
        // CGameControlCardCtnNetServerInfo; any other implementer gets InvalidCastException. A
        // null script passes through as null, while a non-null node that does not implement this
        // edition's interface also throws InvalidCastException.
        get => (GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMPU?)((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).CreateScript;
        // Null clears the script. Any other value must be the concrete CMwCmdBlockMain node,
        // because only that type can be stored on the card; a foreign implementation of the
        // interface is rejected with ArgumentException before anything is assigned, so the old
        // value stays in place.
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).CreateScript = (value is not null && value is not GBX.NET.Engines.MwFoundations.CMwCmdBlockMain ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : (GBX.NET.Engines.MwFoundations.CMwCmdBlockMain?)value);
    }
    /// <summary>
    /// The pages structure containing the card's layouting information.
    /// </summary>
    GBX.NET.Interfaces.Control.IControlLayoutTMPU? Layout
    {
        // Null stays null. A stored layout that does not implement this edition's layout interface
        // throws InvalidCastException here rather than being returned.
        get => (GBX.NET.Interfaces.Control.IControlLayoutTMPU?)((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).Layout;
        // The rule is the same as for CreateScript: null clears the layout, only a CControlLayout
        // node is accepted, and anything else throws before the assignment.
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).Layout = (value is not null && value is not GBX.NET.Engines.Control.CControlLayout ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : (GBX.NET.Engines.Control.CControlLayout?)value);
    }
    /// <summary>
    /// Style embedded in the file for all controls that do not have a style attribute.
    /// </summary>
    GBX.NET.Interfaces.Control.IControlStyleTMPU? LegacyStyle
    {
        // The getter is an explicit cast with no type check, so a mismatch with this edition's
        // style interface surfaces as InvalidCastException.
        get => (GBX.NET.Interfaces.Control.IControlStyleTMPU?)((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).LegacyStyle;
        // Null removes the fallback style. Only a CControlStyle node may be stored; any other
        // implementation throws ArgumentException and leaves the current style unchanged.
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).LegacyStyle = (value is not null && value is not GBX.NET.Engines.Control.CControlStyle ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : (GBX.NET.Engines.Control.CControlStyle?)value);
    }
    /// <summary>
    /// The motion structure used for all controls.
    /// </summary>
    GBX.NET.Interfaces.Motion.IMotionTMPU? Motion
    {
        // Null passes through. A non-null motion must implement this edition's motion interface,
        // or the cast throws.
        get => (GBX.NET.Interfaces.Motion.IMotionTMPU?)((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).Motion;
        // Null removes the motion. A value that is not a CMotion node is rejected with
        // ArgumentException before the card is changed.
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).Motion = (value is not null && value is not GBX.NET.Engines.Motion.CMotion ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : (GBX.NET.Engines.Motion.CMotion?)value);
    }
    /// <summary>
    /// Unknown structure; stores links to scenes objects.
    /// </summary>
    System.Collections.Generic.IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMPU>? ObjectLink
    {
        // Each read builds a new ScopedNodeList over the card's interface references rather than
        // returning a cached list, so two reads give two distinct wrapper objects. When the stored
        // list is null the result is null, not an empty list; callers must tell the two apart.
        get => ((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).ObjectLink is null ? null : new GBX.NET.ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMPU>(((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).GetObjectLinkInterfaceReferences, true, nameof(this.ObjectLink));
        // Assigning null clears the stored list. Otherwise every element is converted back to a
        // CSceneObjectLink node through ToNodes, and the result is stored as a new NodeRefList.
        // The list passed in is never stored itself, so later changes to it do not reach the card.
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).ObjectLink = value is null ? null : new GBX.NET.NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(GBX.NET.NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMPU>(value, false));
    }
}

/// <summary>
/// <see cref="GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo"/> are used to control the behaviour of several UI elements in the user's game client. It is derived from the CGameControlCard class.
/// </summary>
public partial interface IGameControlCardCtnNetServerInfoTMSX
{
    /// <summary>
    /// Script for UI creation.
    /// </summary>
    GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMSX? CreateScript
    {
        // Only the interface type differs from the other editions. The underlying field is the
        // same CreateScript on the card.
        get => (GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMSX?)((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).CreateScript;
        // This follows the same rule as the TMPU view. The stored node is shared with every other
        // edition view of the same card, so setting it here changes what all views read.
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).CreateScript = (value is not null && value is not GBX.NET.Engines.MwFoundations.CMwCmdBlockMain ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : (GBX.NET.Engines.MwFoundations.CMwCmdBlockMain?)value);
    }
    /// <summary>
    /// The pages structure containing the card's layouting information.
    /// </summary>
    GBX.NET.Interfaces.Control.IControlLayoutTMSX? Layout
    {
        get => (GBX.NET.Interfaces.Control.IControlLayoutTMSX?)((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).Layout;
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).Layout = (value is not null && value is not GBX.NET.Engines.Control.CControlLayout ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : (GBX.NET.Engines.Control.CControlLayout?)value);
    }
    /// <summary>
    /// Style embedded in the file for all controls that do not have a style attribute.
    /// </summary>
    GBX.NET.Interfaces.Control.IControlStyleTMSX? LegacyStyle
    {
        get => (GBX.NET.Interfaces.Control.IControlStyleTMSX?)((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).LegacyStyle;
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).LegacyStyle = (value is not null && value is not GBX.NET.Engines.Control.CControlStyle ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : (GBX.NET.Engines.Control.CControlStyle?)value);
    }
    /// <summary>
    /// The motion structure used for all controls.
    /// </summary>
    GBX.NET.Interfaces.Motion.IMotionTMSX? Motion
    {
        get => (GBX.NET.Interfaces.Motion.IMotionTMSX?)((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).Motion;
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).Motion = (value is not null && value is not GBX.NET.Engines.Motion.CMotion ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : (GBX.NET.Engines.Motion.CMotion?)value);
    }
    /// <summary>
    /// Unknown structure; stores links to scenes objects.
    /// </summary>
    System.Collections.Generic.IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMSX>? ObjectLink
    {
        // A fresh wrapper is created per read, and null is preserved. The element interface is the
        // TMSX one, so elements are exposed through that edition's view.
        get => ((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).ObjectLink is null ? null : new GBX.NET.ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMSX>(((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).GetObjectLinkInterfaceReferences, true, nameof(this.ObjectLink));
        // Null clears the list. Other elements are converted back to CSceneObjectLink nodes and
        // stored as a new NodeRefList.
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).ObjectLink = value is null ? null : new GBX.NET.NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(GBX.NET.NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMSX>(value, false));
    }
}

/// <summary>
/// <see cref="GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo"/> are used to control the behaviour of several UI elements in the user's game client. It is derived from the CGameControlCard class.
/// </summary>
public partial interface IGameControlCardCtnNetServerInfoTMNESWC
{
    /// <summary>
    /// Script for UI creation.
    /// </summary>
    GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMNESWC? CreateScript
    {
        get => (GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMNESWC?)((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).CreateScript;
        // Null clears the script. Only CMwCmdBlockMain is accepted; other implementers throw
        // ArgumentException.
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).CreateScript = (value is not null && value is not GBX.NET.Engines.MwFoundations.CMwCmdBlockMain ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : (GBX.NET.Engines.MwFoundations.CMwCmdBlockMain?)value);
    }
    /// <summary>
    /// The pages structure containing the card's layouting information.
    /// </summary>
    GBX.NET.Interfaces.Control.IControlLayoutTMNESWC? Layout
    {
        get => (GBX.NET.Interfaces.Control.IControlLayoutTMNESWC?)((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).Layout;
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).Layout = (value is not null && value is not GBX.NET.Engines.Control.CControlLayout ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : (GBX.NET.Engines.Control.CControlLayout?)value);
    }
    /// <summary>
    /// Style embedded in the file for all controls that do not have a style attribute.
    /// </summary>
    GBX.NET.Interfaces.Control.IControlStyleTMNESWC? LegacyStyle
    {
        get => (GBX.NET.Interfaces.Control.IControlStyleTMNESWC?)((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).LegacyStyle;
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).LegacyStyle = (value is not null && value is not GBX.NET.Engines.Control.CControlStyle ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : (GBX.NET.Engines.Control.CControlStyle?)value);
    }
    /// <summary>
    /// The motion structure used for all controls.
    /// </summary>
    GBX.NET.Interfaces.Motion.IMotionTMNESWC? Motion
    {
        get => (GBX.NET.Interfaces.Motion.IMotionTMNESWC?)((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).Motion;
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).Motion = (value is not null && value is not GBX.NET.Engines.Motion.CMotion ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : (GBX.NET.Engines.Motion.CMotion?)value);
    }
    /// <summary>
    /// Unknown structure; stores links to scenes objects.
    /// </summary>
    System.Collections.Generic.IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMNESWC>? ObjectLink
    {
        // The result is null when nothing is stored, and a new wrapper on every read otherwise.
        get => ((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).ObjectLink is null ? null : new GBX.NET.ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMNESWC>(((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).GetObjectLinkInterfaceReferences, true, nameof(this.ObjectLink));
        // The TMNESWC elements are converted back to nodes, and a new NodeRefList replaces the
        // stored one.
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).ObjectLink = value is null ? null : new GBX.NET.NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(GBX.NET.NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMNESWC>(value, false));
    }
}

/// <summary>
/// <see cref="GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo"/> are used to control the behaviour of several UI elements in the user's game client. It is derived from the CGameControlCard class.
/// </summary>
public partial interface IGameControlCardCtnNetServerInfoTMU
{
    /// <summary>
    /// Script for UI creation.
    /// </summary>
    GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMU? CreateScript
    {
        get => (GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMU?)((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).CreateScript;
        // Null clears the script; a value that is not a CMwCmdBlockMain throws before assignment.
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).CreateScript = (value is not null && value is not GBX.NET.Engines.MwFoundations.CMwCmdBlockMain ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : (GBX.NET.Engines.MwFoundations.CMwCmdBlockMain?)value);
    }
    /// <summary>
    /// The pages structure containing the card's layouting information.
    /// </summary>
    GBX.NET.Interfaces.Control.IControlLayoutTMU? Layout
    {
        get => (GBX.NET.Interfaces.Control.IControlLayoutTMU?)((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).Layout;
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).Layout = (value is not null && value is not GBX.NET.Engines.Control.CControlLayout ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : (GBX.NET.Engines.Control.CControlLayout?)value);
    }
    /// <summary>
    /// Style embedded in the file for all controls that do not have a style attribute.
    /// </summary>
    GBX.NET.Interfaces.Control.IControlStyleTMU? LegacyStyle
    {
        get => (GBX.NET.Interfaces.Control.IControlStyleTMU?)((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).LegacyStyle;
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).LegacyStyle = (value is not null && value is not GBX.NET.Engines.Control.CControlStyle ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : (GBX.NET.Engines.Control.CControlStyle?)value);
    }
    /// <summary>
    /// The motion structure used for all controls.
    /// </summary>
    GBX.NET.Interfaces.Motion.IMotionTMU? Motion
    {
        get => (GBX.NET.Interfaces.Motion.IMotionTMU?)((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).Motion;
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).Motion = (value is not null && value is not GBX.NET.Engines.Motion.CMotion ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : (GBX.NET.Engines.Motion.CMotion?)value);
    }
    /// <summary>
    /// Unknown structure; stores links to scenes objects.
    /// </summary>
    System.Collections.Generic.IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMU>? ObjectLink
    {
        // Null is preserved, and each read builds a new wrapper over the same stored links.
        get => ((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).ObjectLink is null ? null : new GBX.NET.ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMU>(((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).GetObjectLinkInterfaceReferences, true, nameof(this.ObjectLink));
        // Null clears the list. Otherwise a new NodeRefList of converted nodes replaces the old
        // list.
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).ObjectLink = value is null ? null : new GBX.NET.NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(GBX.NET.NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMU>(value, false));
    }
}

/// <summary>
/// <see cref="GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo"/> are used to control the behaviour of several UI elements in the user's game client. It is derived from the CGameControlCard class.
/// </summary>
public partial interface IGameControlCardCtnNetServerInfoVSK5
{
    /// <summary>
    /// Script for UI creation.
    /// </summary>
    GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainVSK5? CreateScript
    {
        get => (GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainVSK5?)((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).CreateScript;
        // Null clears the script. Any other non-node value is rejected with ArgumentException.
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).CreateScript = (value is not null && value is not GBX.NET.Engines.MwFoundations.CMwCmdBlockMain ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : (GBX.NET.Engines.MwFoundations.CMwCmdBlockMain?)value);
    }
    /// <summary>
    /// The pages structure containing the card's layouting information.
    /// </summary>
    GBX.NET.Interfaces.Control.IControlLayoutVSK5? Layout
    {
        get => (GBX.NET.Interfaces.Control.IControlLayoutVSK5?)((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).Layout;
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).Layout = (value is not null && value is not GBX.NET.Engines.Control.CControlLayout ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : (GBX.NET.Engines.Control.CControlLayout?)value);
    }
    /// <summary>
    /// Style embedded in the file for all controls that do not have a style attribute.
    /// </summary>
    GBX.NET.Interfaces.Control.IControlStyleVSK5? LegacyStyle
    {
        get => (GBX.NET.Interfaces.Control.IControlStyleVSK5?)((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).LegacyStyle;
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).LegacyStyle = (value is not null && value is not GBX.NET.Engines.Control.CControlStyle ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : (GBX.NET.Engines.Control.CControlStyle?)value);
    }
    /// <summary>
    /// The motion structure used for all controls.
    /// </summary>
    GBX.NET.Interfaces.Motion.IMotionVSK5? Motion
    {
        get => (GBX.NET.Interfaces.Motion.IMotionVSK5?)((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).Motion;
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).Motion = (value is not null && value is not GBX.NET.Engines.Motion.CMotion ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : (GBX.NET.Engines.Motion.CMotion?)value);
    }
    /// <summary>
    /// Unknown structure; stores links to scenes objects.
    /// </summary>
    System.Collections.Generic.IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkVSK5>? ObjectLink
    {
        // Null is preserved, and each read returns a new VSK5 view over the shared links.
        get => ((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).ObjectLink is null ? null : new GBX.NET.ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkVSK5>(((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).GetObjectLinkInterfaceReferences, true, nameof(this.ObjectLink));
        // Null clears the list; other elements become CSceneObjectLink nodes in a new NodeRefList.
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).ObjectLink = value is null ? null : new GBX.NET.NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(GBX.NET.NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkVSK5>(value, false));
    }
}

/// <summary>
/// <see cref="GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo"/> are used to control the behaviour of several UI elements in the user's game client. It is derived from the CGameControlCard class.
/// </summary>
public partial interface IGameControlCardCtnNetServerInfoTMF
{
    /// <summary>
    /// Script for UI creation.
    /// </summary>
    GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMF? CreateScript
    {
        get => (GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMF?)((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).CreateScript;
        // Null clears the script. Only a CMwCmdBlockMain node may be stored.
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).CreateScript = (value is not null && value is not GBX.NET.Engines.MwFoundations.CMwCmdBlockMain ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : (GBX.NET.Engines.MwFoundations.CMwCmdBlockMain?)value);
    }
    /// <summary>
    /// The pages structure containing the card's layouting information.
    /// </summary>
    GBX.NET.Interfaces.Control.IControlLayoutTMF? Layout
    {
        get => (GBX.NET.Interfaces.Control.IControlLayoutTMF?)((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).Layout;
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).Layout = (value is not null && value is not GBX.NET.Engines.Control.CControlLayout ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : (GBX.NET.Engines.Control.CControlLayout?)value);
    }
    /// <summary>
    /// Style embedded in the file for all controls that do not have a style attribute.
    /// </summary>
    GBX.NET.Interfaces.Control.IControlStyleTMF? LegacyStyle
    {
        get => (GBX.NET.Interfaces.Control.IControlStyleTMF?)((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).LegacyStyle;
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).LegacyStyle = (value is not null && value is not GBX.NET.Engines.Control.CControlStyle ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : (GBX.NET.Engines.Control.CControlStyle?)value);
    }
    /// <summary>
    /// The motion structure used for all controls.
    /// </summary>
    GBX.NET.Interfaces.Motion.IMotionTMF? Motion
    {
        get => (GBX.NET.Interfaces.Motion.IMotionTMF?)((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).Motion;
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).Motion = (value is not null && value is not GBX.NET.Engines.Motion.CMotion ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : (GBX.NET.Engines.Motion.CMotion?)value);
    }
    /// <summary>
    /// Unknown structure; stores links to scenes objects.
    /// </summary>
    System.Collections.Generic.IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMF>? ObjectLink
    {
        // Null is preserved, and a new TMF wrapper is built on every read.
        get => ((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).ObjectLink is null ? null : new GBX.NET.ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMF>(((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).GetObjectLinkInterfaceReferences, true, nameof(this.ObjectLink));
        // Null clears the list; other elements are converted back to nodes and stored in a new
        // list.
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).ObjectLink = value is null ? null : new GBX.NET.NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(GBX.NET.NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMF>(value, false));
    }
}

/// <summary>
/// <see cref="GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo"/> are used to control the behaviour of several UI elements in the user's game client. It is derived from the CGameControlCard class.
/// </summary>
public partial interface IGameControlCardCtnNetServerInfoMP3
{
    /// <summary>
    /// Style embedded in the file for all controls that do not have a style attribute.
    /// </summary>
    GBX.NET.Interfaces.Control.IControlStyleMP3? LegacyStyle
    {
        // This view exposes only the style, motion and object links; the card's CreateScript and
        // Layout are not reachable through it. A null style passes through, and a mismatched one
        // throws InvalidCastException.
        get => (GBX.NET.Interfaces.Control.IControlStyleMP3?)((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).LegacyStyle;
        // Null removes the style. Only a CControlStyle node is accepted, so other implementers
        // throw ArgumentException.
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).LegacyStyle = (value is not null && value is not GBX.NET.Engines.Control.CControlStyle ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : (GBX.NET.Engines.Control.CControlStyle?)value);
    }
    /// <summary>
    /// The motion structure used for all controls.
    /// </summary>
    GBX.NET.Interfaces.Motion.IMotionMP3? Motion
    {
        get => (GBX.NET.Interfaces.Motion.IMotionMP3?)((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).Motion;
        // Null removes the motion. A value that is not a CMotion node throws before the card
        // changes.
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).Motion = (value is not null && value is not GBX.NET.Engines.Motion.CMotion ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : (GBX.NET.Engines.Motion.CMotion?)value);
    }
    /// <summary>
    /// Unknown structure; stores links to scenes objects.
    /// </summary>
    System.Collections.Generic.IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkMP3>? ObjectLink
    {
        // The result is null when nothing is stored, and a new MP3 wrapper otherwise, so
        // successive reads are different objects.
        get => ((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).ObjectLink is null ? null : new GBX.NET.ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkMP3>(((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).GetObjectLinkInterfaceReferences, true, nameof(this.ObjectLink));
        // Null clears the list. Other elements are turned back into CSceneObjectLink nodes and
        // stored as a new NodeRefList.
        set => ((GBX.NET.Engines.Game.CGameControlCardCtnNetServerInfo)this).ObjectLink = value is null ? null : new GBX.NET.NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(GBX.NET.NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkMP3>(value, false));
    }
}
