/*
 * Maps the TMSX interface onto the shared CreateScript, Layout, LegacyStyle, Motion and ObjectLink
 * properties. Reads expose the stored nodes as they are. Writes convert interface values to
 * concrete node types with Cast or ToNodes, keeping a single store of values that all the
 * game-specific interfaces read from.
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
    IMwCmdBlockMainTMSX? IControlUiDockableTMSX.CreateScript
    {
        get => CreateScript;
        // The script interface is narrowed to CMwCmdBlockMain by Cast before assignment.
        set => CreateScript = Cast<CMwCmdBlockMain>(value);
    }

    IControlLayoutTMSX? IControlUiDockableTMSX.Layout
    {
        get => Layout;
        set => Layout = Cast<CControlLayout>(value);
    }

    IControlStyleTMSX? IControlUiDockableTMSX.LegacyStyle
    {
        get => LegacyStyle;
        // Cast turns the TMSX style interface into the CControlStyle held by the shared property.
        set => LegacyStyle = Cast<CControlStyle>(value);
    }
    IMotionTMSX? IControlUiDockableTMSX.Motion
    {
        get => Motion;
        set => Motion = Cast<CMotion>(value);
    }
    IReadOnlyList<ISceneObjectLinkTMSX>? IControlUiDockableTMSX.ObjectLink
    {
        // Each read makes a fresh ScopedNodeList over GetObjectLinkInterfaceReferences. A null
        // ObjectLink returns null, not an empty list.
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        // The whole list is swapped out. Null clears it, and otherwise the items go through
        // ToNodes into CSceneObjectLink nodes.
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>(false));
    }
}
