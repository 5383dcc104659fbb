/*
 * Extends the TM10 label view with TMPU types. Each member is redeclared with new so that access
 * through IControlLabelTMPU returns TMPU interfaces. All reads and writes go to the same
 * CControlLabel properties the base views use, so the views share one state.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;

namespace GBX.NET.Interfaces.Control;

/// <summary>
/// CControlLabel (TMPU format)
/// </summary>
public partial interface IControlLabelTMPU : IControlLabelTM10
{
    /// <summary>
    /// Null clears the layout. Any value that is not a CControlLayout throws ArgumentException,
    /// leaving the previous layout in place.
    /// </summary>
    new IControlLayoutTMPU? Layout { get => (IControlLayoutTMPU?)((CControlLabel)this).Layout; set => ((CControlLabel)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    
    new IControlStyleTMPU? LegacyStyle { get => (IControlStyleTMPU?)((CControlLabel)this).LegacyStyle; set => ((CControlLabel)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    
    new IMotionTMPU? Motion { get => (IMotionTMPU?)((CControlLabel)this).Motion; set => ((CControlLabel)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    
    /// <summary>
    /// No list yields null. Otherwise each read makes a new ScopedNodeList, and each write replaces
    /// the label's list with a new NodeRefList.
    /// </summary>
    new IReadOnlyList<Scene.ISceneObjectLinkTMPU>? ObjectLink { get => ((CControlLabel)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, Scene.ISceneObjectLinkTMPU>(((CControlLabel)this).GetObjectLinkInterfaceReferences, true, "ObjectLink") : null; set => ((CControlLabel)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, Scene.ISceneObjectLinkTMPU>(false)); }
}
