using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

#pragma warning disable

public partial interface IControlListMP3
{
    /// <summary>
    /// Gets or sets the control style that defines all UI effects for the legacy layout.
    /// </summary>
    /// <exception cref="ArgumentException">Thrown when a non GBX.NET node is set.</exception>
    new IControlStyleMP3? LegacyStyle
    {
        get => (IControlStyleMP3?)((CControlList)this).LegacyStyle;
        // The null test comes first so that clearing works; "as" alone would turn null into the
        // throw branch.
        set => ((CControlList)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Gets or sets the playground's default Motion.
    /// </summary>
    /// <exception cref="ArgumentException">Thrown when a non GBX.NET node is set.</exception>
    new IMotionMP3? Motion
    {
        get => (IMotionMP3?)((CControlList)this).Motion;
        // Null clears the motion. A non-library implementation throws ArgumentException.
        set => ((CControlList)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    new IReadOnlyList<ISceneObjectLinkMP3>? ObjectLink
    {
        // Yields null when no links are stored. A new list view is built on each read.
        get => ((CControlList)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(((CControlList)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
        // Items are turned back into nodes before storing; null clears the links.
        set => ((CControlList)this).ObjectLink = value is not null ? new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(value)) : null;
    }
}
