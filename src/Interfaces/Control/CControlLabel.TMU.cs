/*
 * Derives from the TMNESWC view and hides each inherited member with a TMU-typed one declared new.
 * Reads cast the stored node to the TMU interface, and writes check the concrete node class before
 * storing. All state stays on the cast CControlLabel.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;

namespace GBX.NET.Interfaces.Control;

/// <summary>
/// CControlLabel (TMU format)
/// </summary>
public partial interface IControlLabelTMU : IControlLabelTMNESWC
{
    /// <summary>
    /// A null value clears the layout. A value that is not a CControlLayout node causes
    /// ArgumentException.
    /// </summary>
    new IControlLayoutTMU? Layout { get => (IControlLayoutTMU?)((CControlLabel)this).Layout; set => ((CControlLabel)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    
    new IControlStyleTMU? LegacyStyle { get => (IControlStyleTMU?)((CControlLabel)this).LegacyStyle; set => ((CControlLabel)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    
    new IMotionTMU? Motion { get => (IMotionTMU?)((CControlLabel)this).Motion; set => ((CControlLabel)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    
    /// <summary>
    /// A read yields null or a new ScopedNodeList over GetObjectLinkInterfaceReferences. A write
    /// wraps the ToNodes result in a new NodeRefList.
    /// </summary>
    new IReadOnlyList<Scene.ISceneObjectLinkTMU>? ObjectLink { get => ((CControlLabel)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, Scene.ISceneObjectLinkTMU>(((CControlLabel)this).GetObjectLinkInterfaceReferences, true, "ObjectLink") : null; set => ((CControlLabel)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, Scene.ISceneObjectLinkTMU>(false)); }
}
