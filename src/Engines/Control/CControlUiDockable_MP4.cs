/*
 * Backs the MP4 interface with the class's shared Layout, LegacyStyle, Motion and ObjectLink
 * properties. Getters return what is stored, and setters narrow the interface types to concrete
 * nodes. A change made through this view is therefore visible through every other game's
 * interface.
 */
using System.Collections.Generic;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Engines.Control;

public partial class CControlUiDockable
{
    IControlLayoutMP4? IControlUiDockableMP4.Layout
    {
        get => Layout;
        // Cast converts the interface value to CControlLayout so it can be stored in the shared
        // Layout property.
        set => Layout = Cast<CControlLayout>(value);
    }

    IControlStyleMP4? IControlUiDockableMP4.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = Cast<CControlStyle>(value);
    }
    IMotionMP4? IControlUiDockableMP4.Motion
    {
        get => Motion;
        set => Motion = Cast<CMotion>(value);
    }
    IReadOnlyList<ISceneObjectLinkMP4>? IControlUiDockableMP4.ObjectLink
    {
        // Each access creates a fresh wrapper rather than caching one. A null ObjectLink yields
        // null, not an empty list.
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        // A null value clears ObjectLink. Otherwise the items are converted with ToNodes and a new
        // list of ObjectLink's own type is built from them.
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(false));
    }
}
