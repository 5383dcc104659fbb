/*
 * Maps the TM10 interface onto the shared CreateScript, Layout, LegacyStyle, Motion and ObjectLink
 * properties. Every getter reads the stored value, and every setter converts the interface value
 * to the concrete node type first. Because all game views write to the same fields, setting a
 * value here changes what the other interfaces report.
 */
using System.Collections.Generic;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Engines.Control;

public partial class CControlUiDockable
{
    IMwCmdBlockMainTM10? IControlUiDockableTM10.CreateScript
    {
        get => CreateScript;
        // The interface-typed script block is turned into a CMwCmdBlockMain by Cast before it is
        // stored.
        set => CreateScript = Cast<CMwCmdBlockMain>(value);
    }

    IControlLayoutTM10? IControlUiDockableTM10.Layout
    {
        get => Layout;
        set => Layout = Cast<CControlLayout>(value);
    }

    IControlStyleTM10? IControlUiDockableTM10.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = Cast<CControlStyle>(value);
    }
    IMotionTM10? IControlUiDockableTM10.Motion
    {
        get => Motion;
        // Motion is stored as the concrete CMotion, so the TM10 interface value is cast on the way
        // in.
        set => Motion = Cast<CMotion>(value);
    }
    IReadOnlyList<ISceneObjectLinkTM10>? IControlUiDockableTM10.ObjectLink
    {
        // The list is rebuilt on every read from GetObjectLinkInterfaceReferences, and it stays
        // null while ObjectLink is null. The interface type is read-only, so callers change links
        // only by assigning a whole new list.
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        // Setting null clears the links. Any other value is converted item by item through ToNodes
        // into a new ObjectLink list.
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>(false));
    }
}
