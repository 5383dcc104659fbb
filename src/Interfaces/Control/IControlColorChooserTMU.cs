/*
 * Exposes a CControlColorChooser through TMU-specific interface types for its create script,
 * layout, legacy style, motion and object links. Getters cast the chooser's engine nodes to these
 * interfaces. Setters turn them back into engine nodes, accepting only null or the concrete node
 * type.
 */
using GBX.NET.Engines.Control;
namespace GBX.NET.Interfaces.Control;

/// <inheritdoc cref="Engines.Control.CControlColorChooser"/>
public partial interface IControlColorChooserTMU
{
    /// <summary>
    /// Every member relies on this cast, so an implementer that is not a CControlColorChooser
    /// throws InvalidCastException.
    /// </summary>
    private CControlColorChooser Node => (CControlColorChooser)(object)this;

    /// <inheritdoc cref="Engines.Control.CControlColorChooser.CreateScript"/>
    MwFoundations.IMwCmdBlockMainTMU? CreateScript
    {
        get => (MwFoundations.IMwCmdBlockMainTMU?)Node.CreateScript;
        set => Node.CreateScript = value is null or Engines.MwFoundations.CMwCmdBlockMain ? (Engines.MwFoundations.CMwCmdBlockMain?)value : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <inheritdoc cref="Engines.Control.CControlColorChooser.Layout"/>
    IControlLayoutTMU? Layout
    {
        get => (IControlLayoutTMU?)Node.Layout;
        set => Node.Layout = value is null or Engines.Control.CControlLayout ? (Engines.Control.CControlLayout?)value : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <inheritdoc cref="Engines.Control.CControlColorChooser.LegacyStyle"/>
    IControlStyleTMU? LegacyStyle
    {
        get => (IControlStyleTMU?)Node.LegacyStyle;
        set => Node.LegacyStyle = value is null or Engines.Control.CControlStyle ? (Engines.Control.CControlStyle?)value : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <inheritdoc cref="Engines.Control.CControlColorChooser.Motion"/>
    Motion.IMotionTMU? Motion
    {
        get => (Motion.IMotionTMU?)Node.Motion;
        // Null clears the motion; an IMotionTMU that is not a CMotion throws ArgumentException
        // instead of being stored.
        set => Node.Motion = value is null or Engines.Motion.CMotion ? (Engines.Motion.CMotion?)value : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <inheritdoc cref="Engines.Control.CControlColorChooser.ObjectLink" path="/summary"/>
    IReadOnlyList<Scene.ISceneObjectLinkTMU>? ObjectLink
    {
        // Returns null if the node holds no list; otherwise each read creates a new ScopedNodeList
        // around the node's interface references.
        get => Node.ObjectLink is not null ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkTMU>(Node.GetObjectLinkInterfaceReferences, original: true, propertyName: nameof(ObjectLink)) : null;
        // Assigning null clears the links; otherwise the items are converted to CSceneObjectLink
        // nodes and saved as a new NodeRefList.
        set => Node.ObjectLink = value is null ? null : new NodeRefList<Engines.Scene.CSceneObjectLink>(value.ToNodes<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkTMU>(false));
    }
}
