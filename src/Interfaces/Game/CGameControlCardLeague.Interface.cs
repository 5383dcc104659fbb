/*
 * Maps the properties of a CGameControlCardLeague node onto per-game interfaces (TM10, TMPU,
 * TMSX). Each interface uses default members that cast this to the concrete node and forward reads
 * and writes to it. All three declare the same five properties: CreateScript, Layout, LegacyStyle,
 * Motion and ObjectLink. Getters reinterpret the stored node as the game's interface type, and
 * setters accept only GBX.NET node instances or null. Any implementer that is not a
 * CGameControlCardLeague fails at the first cast with InvalidCastException.
 */
using System.Diagnostics.CodeAnalysis;

namespace GBX.NET.Interfaces.Game;

#region TM10

public partial interface IGameControlCardLeagueTM10
{
    /// <summary>
    /// Null may be assigned here despite the non-nullable type, and doing so clears the node's
    /// script.
    /// </summary>
    [AllowNull]
    GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTM10 CreateScript
    {
        // Returns the stored CMwCmdBlockMain itself, cast to the TM10 interface, and returns null
        // when none is set.
        get => (GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTM10)((GBX.NET.Engines.Game.CGameControlCardLeague)this).CreateScript;
        // Example: a CMwCmdBlockMain instance is stored as is. An unrelated class implementing
        // IMwCmdBlockMainTM10 makes the as-cast yield null, so ArgumentException("A GBX.NET node
        // is required.") is thrown and nothing is assigned.
        set => ((GBX.NET.Engines.Game.CGameControlCardLeague)this).CreateScript = (GBX.NET.Engines.MwFoundations.CMwCmdBlockMain?)(value is not null ? value as GBX.NET.Engines.MwFoundations.CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : value);
    }

    [AllowNull]
    GBX.NET.Interfaces.Control.IControlLayoutTM10 Layout
    {
        get => (GBX.NET.Interfaces.Control.IControlLayoutTM10)((GBX.NET.Engines.Game.CGameControlCardLeague)this).Layout;
        // Writes go to the one Layout field on the node that the TMPU and TMSX views also read.
        set => ((GBX.NET.Engines.Game.CGameControlCardLeague)this).Layout = (GBX.NET.Engines.Control.CControlLayout?)(value is not null ? value as GBX.NET.Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : value);
    }

    [AllowNull]
    GBX.NET.Interfaces.Control.IControlStyleTM10 LegacyStyle
    {
        get => (GBX.NET.Interfaces.Control.IControlStyleTM10)((GBX.NET.Engines.Game.CGameControlCardLeague)this).LegacyStyle;
        // Any non-null value must be a CControlStyle; the interface alone is not enough.
        set => ((GBX.NET.Engines.Game.CGameControlCardLeague)this).LegacyStyle = (GBX.NET.Engines.Control.CControlStyle?)(value is not null ? value as GBX.NET.Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : value);
    }

    [AllowNull]
    GBX.NET.Interfaces.Motion.IMotionTM10 Motion
    {
        // Fails with InvalidCastException if the stored Motion does not implement the TM10 motion
        // interface.
        get => (GBX.NET.Interfaces.Motion.IMotionTM10)((GBX.NET.Engines.Game.CGameControlCardLeague)this).Motion;
        set => ((GBX.NET.Engines.Game.CGameControlCardLeague)this).Motion = (GBX.NET.Engines.Motion.CMotion?)(value is not null ? value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : value);
    }
    /// <summary>
    /// Reading gives a read-only interface list over the node's links, and assigning replaces the
    /// node's list entirely.
    /// </summary>
    [AllowNull]
    System.Collections.Generic.IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTM10> ObjectLink
    {
        // When the node's list is null, the result is null. Otherwise a new ScopedNodeList is
        // created around GetObjectLinkInterfaceReferences with original: true and the label
        // "ObjectLink".
        get => ((GBX.NET.Engines.Game.CGameControlCardLeague)this).ObjectLink is not null ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTM10>(((GBX.NET.Engines.Game.CGameControlCardLeague)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink") : null;
        // Converts the given items to CSceneObjectLink nodes via ToNodes with false as its flag,
        // then assigns a freshly constructed NodeRefList. Null clears the list.
        set => ((GBX.NET.Engines.Game.CGameControlCardLeague)this).ObjectLink = value is not null ? new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTM10>(value, false)) : null;
    }
}

#endregion

#region TMPU

public partial interface IGameControlCardLeagueTMPU
{
    /// <summary>
    /// Same members and rules as the TM10 view, typed with TMPU interfaces.
    /// </summary>
    [AllowNull]
    GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMPU CreateScript
    {
        get => (GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMPU)((GBX.NET.Engines.Game.CGameControlCardLeague)this).CreateScript;
        // Values are stored as the shared CMwCmdBlockMain type, so a script set here is also
        // returned by the TM10 and TMSX views.
        set => ((GBX.NET.Engines.Game.CGameControlCardLeague)this).CreateScript = (GBX.NET.Engines.MwFoundations.CMwCmdBlockMain?)(value is not null ? value as GBX.NET.Engines.MwFoundations.CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : value);
    }

    [AllowNull]
    GBX.NET.Interfaces.Control.IControlLayoutTMPU Layout
    {
        get => (GBX.NET.Interfaces.Control.IControlLayoutTMPU)((GBX.NET.Engines.Game.CGameControlCardLeague)this).Layout;
        set => ((GBX.NET.Engines.Game.CGameControlCardLeague)this).Layout = (GBX.NET.Engines.Control.CControlLayout?)(value is not null ? value as GBX.NET.Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : value);
    }

    [AllowNull]
    GBX.NET.Interfaces.Control.IControlStyleTMPU LegacyStyle
    {
        get => (GBX.NET.Interfaces.Control.IControlStyleTMPU)((GBX.NET.Engines.Game.CGameControlCardLeague)this).LegacyStyle;
        set => ((GBX.NET.Engines.Game.CGameControlCardLeague)this).LegacyStyle = (GBX.NET.Engines.Control.CControlStyle?)(value is not null ? value as GBX.NET.Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : value);
    }

    [AllowNull]
    GBX.NET.Interfaces.Motion.IMotionTMPU Motion
    {
        get => (GBX.NET.Interfaces.Motion.IMotionTMPU)((GBX.NET.Engines.Game.CGameControlCardLeague)this).Motion;
        set => ((GBX.NET.Engines.Game.CGameControlCardLeague)this).Motion = (GBX.NET.Engines.Motion.CMotion?)(value is not null ? value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : value);
    }
    [AllowNull]
    System.Collections.Generic.IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMPU> ObjectLink
    {
        // Builds a new wrapper on every read; keep the result if it is used repeatedly.
        get => ((GBX.NET.Engines.Game.CGameControlCardLeague)this).ObjectLink is not null ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMPU>(((GBX.NET.Engines.Game.CGameControlCardLeague)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink") : null;
        set => ((GBX.NET.Engines.Game.CGameControlCardLeague)this).ObjectLink = value is not null ? new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMPU>(value, false)) : null;
    }
}

#endregion

#region TMSX

public partial interface IGameControlCardLeagueTMSX
{
    /// <summary>
    /// Same members and rules as the TM10 view, typed with TMSX interfaces.
    /// </summary>
    [AllowNull]
    GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMSX CreateScript
    {
        get => (GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMSX)((GBX.NET.Engines.Game.CGameControlCardLeague)this).CreateScript;
        set => ((GBX.NET.Engines.Game.CGameControlCardLeague)this).CreateScript = (GBX.NET.Engines.MwFoundations.CMwCmdBlockMain?)(value is not null ? value as GBX.NET.Engines.MwFoundations.CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : value);
    }

    [AllowNull]
    GBX.NET.Interfaces.Control.IControlLayoutTMSX Layout
    {
        get => (GBX.NET.Interfaces.Control.IControlLayoutTMSX)((GBX.NET.Engines.Game.CGameControlCardLeague)this).Layout;
        // Only CControlLayout instances or null are accepted; anything else throws before the node
        // is touched.
        set => ((GBX.NET.Engines.Game.CGameControlCardLeague)this).Layout = (GBX.NET.Engines.Control.CControlLayout?)(value is not null ? value as GBX.NET.Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : value);
    }

    [AllowNull]
    GBX.NET.Interfaces.Control.IControlStyleTMSX LegacyStyle
    {
        get => (GBX.NET.Interfaces.Control.IControlStyleTMSX)((GBX.NET.Engines.Game.CGameControlCardLeague)this).LegacyStyle;
        set => ((GBX.NET.Engines.Game.CGameControlCardLeague)this).LegacyStyle = (GBX.NET.Engines.Control.CControlStyle?)(value is not null ? value as GBX.NET.Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : value);
    }

    [AllowNull]
    GBX.NET.Interfaces.Motion.IMotionTMSX Motion
    {
        get => (GBX.NET.Interfaces.Motion.IMotionTMSX)((GBX.NET.Engines.Game.CGameControlCardLeague)this).Motion;
        set => ((GBX.NET.Engines.Game.CGameControlCardLeague)this).Motion = (GBX.NET.Engines.Motion.CMotion?)(value is not null ? value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : value);
    }
    [AllowNull]
    System.Collections.Generic.IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMSX> ObjectLink
    {
        // Null-in, null-out: no empty wrapper is produced for a missing list.
        get => ((GBX.NET.Engines.Game.CGameControlCardLeague)this).ObjectLink is not null ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMSX>(((GBX.NET.Engines.Game.CGameControlCardLeague)this).GetObjectLinkInterfaceReferences, original: true, "ObjectLink") : null;
        // The node ends up holding a new NodeRefList rather than the caller's collection object.
        set => ((GBX.NET.Engines.Game.CGameControlCardLeague)this).ObjectLink = value is not null ? new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMSX>(value, false)) : null;
    }
}

#endregion
