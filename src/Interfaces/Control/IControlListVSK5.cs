using GBX.NET.Engines.Control;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

#pragma warning disable

public partial interface IControlListVSK5
{
    /// <summary>
    /// Gets or sets the script command buffer that creates the UI.
    /// </summary>
    /// <exception cref="ArgumentException">Thrown when a non GBX.NET node is set.</exception>
    new IMwCmdBlockMainVSK5? CreateScript
    {
        get => (IMwCmdBlockMainVSK5?)((CControlList)this).CreateScript;
        // The null test must come first: "as" also gives null for a null value, so without it
        // clearing the property would throw.
        set => ((CControlList)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Gets or sets the control layout which controls where the UI game elements are placed in the viewport. E.g. the neutral great display is placed in the bottom-left by default, but this node can move it anywhere.
    /// </summary>
    /// <exception cref="ArgumentException">Thrown when a non GBX.NET node is set.</exception>
    new IControlLayoutVSK5? Layout
    {
        get => (IControlLayoutVSK5?)((CControlList)this).Layout;
        // Null clears the layout; only a library layout node is accepted.
        set => ((CControlList)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Gets or sets the control style that defines all UI effects for the legacy layout.
    /// </summary>
    /// <exception cref="ArgumentException">Thrown when a non GBX.NET node is set.</exception>
    new IControlStyleVSK5? LegacyStyle
    {
        get => (IControlStyleVSK5?)((CControlList)this).LegacyStyle;
        // Null clears the legacy style; only a library style node is accepted, anything else
        // throws.
        set => ((CControlList)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Gets or sets the playground's default Motion.
    /// </summary>
    /// <exception cref="ArgumentException">Thrown when a non GBX.NET node is set.</exception>
    new IMotionVSK5? Motion
    {
        get => (IMotionVSK5?)((CControlList)this).Motion;
        // Null clears the motion; only a library motion node is accepted.
        set => ((CControlList)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    new IReadOnlyList<ISceneObjectLinkVSK5>? ObjectLink
    {
        // Yields null, not an empty list, when no links are stored. A new list view is built on
        // each read, over the node's interface references method.
        get => ((CControlList)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(((CControlList)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
        // Items are turned back into nodes before storing. Null clears the links rather than
        // storing an empty list.
        set => ((CControlList)this).ObjectLink = value is not null ? new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>(value)) : null;
    }
}
