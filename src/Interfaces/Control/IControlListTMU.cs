using GBX.NET.Engines.Control;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

#pragma warning disable

public partial interface IControlListTMU
{
    /// <summary>
    /// Gets or sets the script command buffer that creates the UI.
    /// </summary>
    /// <exception cref="ArgumentException">Thrown when a non GBX.NET node is set.</exception>
    new IMwCmdBlockMainTMU? CreateScript
    {
        get => (IMwCmdBlockMainTMU?)((CControlList)this).CreateScript;
        // The cast assumes the stored node implements the TMU view of the command block.
        set => ((CControlList)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Gets or sets the control layout which controls where the UI game elements are placed in the viewport. E.g. the neutral great display is placed in the bottom-left by default, but this node can move it anywhere.
    /// </summary>
    /// <exception cref="ArgumentException">Thrown when a non GBX.NET node is set.</exception>
    new IControlLayoutTMU? Layout
    {
        // Returns null when no layout is set; otherwise the same stored node, seen through the TMU
        // interface.
        get => (IControlLayoutTMU?)((CControlList)this).Layout;
        // Null clears the layout. A non-null value that is not a library layout node throws
        // ArgumentException, and the stored value is left unchanged.
        set => ((CControlList)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Gets or sets the control style that defines all UI effects for the legacy layout.
    /// </summary>
    /// <exception cref="ArgumentException">Thrown when a non GBX.NET node is set.</exception>
    new IControlStyleTMU? LegacyStyle
    {
        get => (IControlStyleTMU?)((CControlList)this).LegacyStyle;
        set => ((CControlList)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Gets or sets the playground's default Motion.
    /// </summary>
    /// <exception cref="ArgumentException">Thrown when a non GBX.NET node is set.</exception>
    new IMotionTMU? Motion
    {
        get => (IMotionTMU?)((CControlList)this).Motion;
        // Null clears the motion; only a library motion node is accepted.
        set => ((CControlList)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    new IReadOnlyList<ISceneObjectLinkTMU>? ObjectLink
    {
        // Yields null, not an empty list, when no links are stored. A new list view is built on
        // each read, over the node's interface references method.
        get => ((CControlList)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(((CControlList)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
        // Each interface item is turned back into its node before the new list is stored. Null
        // clears the links.
        set => ((CControlList)this).ObjectLink = value is not null ? new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>(value)) : null;
    }
}
