using GBX.NET.Engines.Control;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

#pragma warning disable

public partial interface IControlListCardTM10
{
    /// <summary>
    /// Gets or sets the script command buffer that creates the UI.
    /// </summary>
    /// <exception cref="ArgumentException">Thrown when a non GBX.NET node is set.</exception>
    new IMwCmdBlockMainTM10? CreateScript
    {
        // This reads through the card class, not the plain list class.
        get => (IMwCmdBlockMainTM10?)((CControlListCard)this).CreateScript;
        // The null test must come first: "as" also gives null for a null value, so without it
        // clearing would throw. Other implementations throw ArgumentException.
        set => ((CControlListCard)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Gets or sets the control layout which controls where the UI game elements are placed in the viewport. E.g. the neutral great display is placed in the bottom-left by default, but this node can move it anywhere.
    /// </summary>
    /// <exception cref="ArgumentException">Thrown when a non GBX.NET node is set.</exception>
    new IControlLayoutTM10? Layout
    {
        get => (IControlLayoutTM10?)((CControlListCard)this).Layout;
        // Null clears the layout; only a library layout node is accepted.
        set => ((CControlListCard)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Gets or sets the control style that defines all UI effects for the legacy layout.
    /// </summary>
    /// <exception cref="ArgumentException">Thrown when a non GBX.NET node is set.</exception>
    new IControlStyleTM10? LegacyStyle
    {
        get => (IControlStyleTM10?)((CControlListCard)this).LegacyStyle;
        // Null clears the legacy style; only a library style node is accepted.
        set => ((CControlListCard)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Gets or sets the playground's default Motion.
    /// </summary>
    /// <exception cref="ArgumentException">Thrown when a non GBX.NET node is set.</exception>
    new IMotionTM10? Motion
    {
        get => (IMotionTM10?)((CControlListCard)this).Motion;
        // Null clears the motion; only a library motion node is accepted.
        set => ((CControlListCard)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    new IReadOnlyList<ISceneObjectLinkTM10>? ObjectLink
    {
        // Yields null, not an empty list, when no links are stored. A new list view is built on
        // each read.
        get => ((CControlListCard)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(((CControlListCard)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
        // Items are turned back into nodes before storing; null clears the links.
        set => ((CControlListCard)this).ObjectLink = value is not null ? new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>(value)) : null;
    }
}
