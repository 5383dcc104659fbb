using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

#pragma warning disable

public partial interface IControlListMP4
{
    /// <summary>
    /// Gets or sets the control layout which controls where the UI game elements are placed in the viewport. E.g. the neutral great display is placed in the bottom-left by default, but this node can move it anywhere.
    /// </summary>
    /// <exception cref="ArgumentException">Thrown when a non GBX.NET node is set.</exception>
    new IControlLayoutMP4? Layout
    {
        get => (IControlLayoutMP4?)((CControlList)this).Layout;
        // The null test comes first so that clearing works; "as" alone would send null to the
        // throw branch. Other implementations throw ArgumentException.
        set => ((CControlList)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Gets or sets the control style that defines all UI effects for the legacy layout.
    /// </summary>
    /// <exception cref="ArgumentException">Thrown when a non GBX.NET node is set.</exception>
    new IControlStyleMP4? LegacyStyle
    {
        get => (IControlStyleMP4?)((CControlList)this).LegacyStyle;
        // Null clears the legacy style; only a library style node is accepted.
        set => ((CControlList)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Gets or sets the playground's default Motion.
    /// </summary>
    /// <exception cref="ArgumentException">Thrown when a non GBX.NET node is set.</exception>
    new IMotionMP4? Motion
    {
        get => (IMotionMP4?)((CControlList)this).Motion;
        // Null clears the motion; only a library motion node is accepted.
        set => ((CControlList)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    new IReadOnlyList<ISceneObjectLinkMP4>? ObjectLink
    {
        // Yields null, not an empty list, when no links are stored. A new list view is built on
        // each read.
        get => ((CControlList)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(((CControlList)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
        // Items are turned back into nodes before storing; null clears the links.
        set => ((CControlList)this).ObjectLink = value is not null ? new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(value)) : null;
    }
}
