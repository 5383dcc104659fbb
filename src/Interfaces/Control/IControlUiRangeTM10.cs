/*
 * Gives a view of a range control node through default property bodies that cast the object to
 * CControlUiRange and forward each get and set to it. Setters clear on null, store only the
 * concrete engine node class, and throw ArgumentException for anything else. Object links are
 * wrapped in a ScopedNodeList when read and converted back to nodes when written.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Scene;
using ControlUiRange = GBX.NET.Engines.Control.CControlUiRange;

namespace GBX.NET.Interfaces.Control;

/// <summary>
/// Every accessor fails with InvalidCastException when called on an object that is not a
/// CControlUiRange.
/// </summary>
public interface IControlUiRangeTM10
{
    public IControlLayoutTM10? Layout
    {
        get => ((ControlUiRange)this).Layout;
        set => ((ControlUiRange)this).Layout = value is null
            ? null
            : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IControlStyleTM10? LegacyStyle
    {
        get => ((ControlUiRange)this).LegacyStyle;
        set => ((ControlUiRange)this).LegacyStyle = value is null
            ? null
            : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public Interfaces.Motion.IMotionTM10? Motion
    {
        get => ((ControlUiRange)this).Motion;
        set => ((ControlUiRange)this).Motion = value is null
            ? null
            : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IReadOnlyList<ISceneObjectLinkTM10>? ObjectLink
    {
        // Returns null when the range node has no links; otherwise it returns a new wrapper over
        // GetObjectLinkInterfaceReferences.
        get => ((ControlUiRange)this).ObjectLink is null
            ? null
            : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(
                ((ControlUiRange)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink));
        set => ((ControlUiRange)this).ObjectLink = value is null
            ? null
            : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>(value));
    }
}
