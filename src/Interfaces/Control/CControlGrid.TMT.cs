/*
 * Maps the TMT view of a grid onto CControlGrid. Each property casts the instance to CControlGrid
 * and reads or writes the matching grid property. Setters accept only GBX.NET node instances, and
 * null clears the field.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;

namespace GBX.NET.Interfaces.Control;

/// <summary>
/// CControlGrid (TMT format)
/// </summary>
public partial interface IControlGridTMT : IControlContainerTMT
{
    /// <summary>
    /// If the value is null the field is cleared. If it is not a CControlLayout, ArgumentException
    /// is raised before anything changes.
    /// </summary>
    IControlLayoutTMT? Layout { get => (IControlLayoutTMT?)((CControlGrid)this).Layout; set => ((CControlGrid)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    
    IControlStyleTMT? LegacyStyle { get => (IControlStyleTMT?)((CControlGrid)this).LegacyStyle; set => ((CControlGrid)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    
    IMotionTMT? Motion { get => (IMotionTMT?)((CControlGrid)this).Motion; set => ((CControlGrid)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    
    /// <summary>
    /// The getter yields null for a missing list and a fresh ScopedNodeList wrapper otherwise. The
    /// setter replaces the whole list with a new NodeRefList built from the given items.
    /// </summary>
    IReadOnlyList<Scene.ISceneObjectLinkTMT>? ObjectLink { get => ((CControlGrid)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, Scene.ISceneObjectLinkTMT>(((CControlGrid)this).GetObjectLinkInterfaceReferences, true, "ObjectLink") : null; set => ((CControlGrid)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, Scene.ISceneObjectLinkTMT>(false)); }
}
