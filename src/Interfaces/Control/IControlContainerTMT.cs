/*
 * Gives a CControlContainer node TMT-typed views of its layout, legacy style, motion and object
 * links. Each member casts this to CControlContainer, so it works only on that class. Getters cast
 * the stored node to the TMT interface, and setters either clear the slot with null or require the
 * concrete GBX.NET node type.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

public interface IControlContainerTMT
{
    public new IControlLayoutTMT Layout
    {
        get => (IControlLayoutTMT)((CControlContainer)this).Layout;
        set => ((CControlContainer)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public new IControlStyleTMT LegacyStyle
    {
        get => (IControlStyleTMT)((CControlContainer)this).LegacyStyle;
        // A non-null style that is not a CControlStyle raises ArgumentException before anything is
        // assigned.
        set => ((CControlContainer)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public new IMotionTMT Motion
    {
        get => (IMotionTMT)((CControlContainer)this).Motion;
        set => ((CControlContainer)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public new IReadOnlyList<ISceneObjectLinkTMT>? ObjectLink
    {
        // Returns null while the container has no link list; otherwise each read wraps the
        // container's link references in a new ScopedNodeList typed as ISceneObjectLinkTMT.
        get => ((CControlContainer)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(((CControlContainer)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
        // Null clears the list; otherwise the items are converted back to CSceneObjectLink nodes
        // and a new NodeRefList is stored.
        set => ((CControlContainer)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(value, false));
    }
}
