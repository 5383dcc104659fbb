/*
 * Gives a CControlContainer node MP4-typed views of its layout, legacy style, motion and object
 * links. Each member casts this to CControlContainer, so it works only on that class. Getters cast
 * the stored node to the MP4 interface, and setters either clear the slot with null or require the
 * concrete GBX.NET node type.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

public interface IControlContainerMP4
{
    public new IControlLayoutMP4 Layout
    {
        get => (IControlLayoutMP4)((CControlContainer)this).Layout;
        // A non-null value that is not a CControlLayout raises ArgumentException and leaves the
        // layout unchanged, even if it implements IControlLayoutMP4.
        set => ((CControlContainer)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public new IControlStyleMP4 LegacyStyle
    {
        get => (IControlStyleMP4)((CControlContainer)this).LegacyStyle;
        set => ((CControlContainer)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public new IMotionMP4 Motion
    {
        get => (IMotionMP4)((CControlContainer)this).Motion;
        set => ((CControlContainer)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public new IReadOnlyList<ISceneObjectLinkMP4>? ObjectLink
    {
        // Returns null while the container has no link list; otherwise each read builds a new
        // scoped view over the container's link references.
        get => ((CControlContainer)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(((CControlContainer)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
        // Null clears the list; otherwise the interface items are turned back into
        // CSceneObjectLink nodes and placed in a new NodeRefList.
        set => ((CControlContainer)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(value, false));
    }
}
