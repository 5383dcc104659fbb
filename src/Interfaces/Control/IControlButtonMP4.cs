/*
 * Lets a CControlButton be handled through MP4-specific interface types for its layout, legacy
 * style, motion and object links. Each member reaches the node through the private Node cast. Each
 * setter accepts only null or the engine node type and throws ArgumentException for any other
 * implementation of the interface.
 */
using GBX.NET.Engines.Control;
namespace GBX.NET.Interfaces.Control;

/// <inheritdoc cref="Engines.Control.CControlButton"/>
public partial interface IControlButtonMP4
{
    /// <summary>
    /// An implementer that is not a CControlButton throws InvalidCastException on first member
    /// access.
    /// </summary>
    private CControlButton Node => (CControlButton)(object)this;

    /// <inheritdoc cref="Engines.Control.CControlButton.Layout"/>
    IControlLayoutMP4? Layout
    {
        get => (IControlLayoutMP4?)Node.Layout;
        set => Node.Layout = value is null or Engines.Control.CControlLayout ? (Engines.Control.CControlLayout?)value : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <inheritdoc cref="Engines.Control.CControlButton.LegacyStyle"/>
    IControlStyleMP4? LegacyStyle
    {
        get => (IControlStyleMP4?)Node.LegacyStyle;
        set => Node.LegacyStyle = value is null or Engines.Control.CControlStyle ? (Engines.Control.CControlStyle?)value : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <inheritdoc cref="Engines.Control.CControlButton.Motion"/>
    Motion.IMotionMP4? Motion
    {
        get => (Motion.IMotionMP4?)Node.Motion;
        set => Node.Motion = value is null or Engines.Motion.CMotion ? (Engines.Motion.CMotion?)value : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <inheritdoc cref="Engines.Control.CControlButton.ObjectLink" path="/summary"/>
    IReadOnlyList<Scene.ISceneObjectLinkMP4>? ObjectLink
    {
        // A null underlying list yields null; otherwise each read builds a new ScopedNodeList over
        // the node's interface references.
        get => Node.ObjectLink is not null ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkMP4>(Node.GetObjectLinkInterfaceReferences, original: true, propertyName: nameof(ObjectLink)) : null;
        set => Node.ObjectLink = value is null ? null : new NodeRefList<Engines.Scene.CSceneObjectLink>(value.ToNodes<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkMP4>(false));
    }
}
