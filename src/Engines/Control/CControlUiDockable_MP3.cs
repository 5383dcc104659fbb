/*
 * Lets callers using the MP3 interface reach the shared LegacyStyle, Motion and ObjectLink
 * properties. Reads hand back the stored nodes. Writes convert interface values back to the
 * concrete node types before storing them, so every interface view sees the same state.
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
    IControlStyleMP3? IControlUiDockableMP3.LegacyStyle
    {
        get => LegacyStyle;
        // The incoming interface value goes through Cast to become a CControlStyle before it
        // replaces the stored style.
        set => LegacyStyle = Cast<CControlStyle>(value);
    }
    IMotionMP3? IControlUiDockableMP3.Motion
    {
        get => Motion;
        set => Motion = Cast<CMotion>(value);
    }
    IReadOnlyList<ISceneObjectLinkMP3>? IControlUiDockableMP3.ObjectLink
    {
        // A new ScopedNodeList is built on every read over GetObjectLinkInterfaceReferences. The
        // result is null only while ObjectLink itself is null.
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
        // Assigning replaces the whole list rather than editing it. Null clears it, and any other
        // value has its items turned into CSceneObjectLink nodes by ToNodes.
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(false));
    }
}
