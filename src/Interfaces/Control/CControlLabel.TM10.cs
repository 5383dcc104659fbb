/*
 * Narrows a CControlLabel to TM10 types. Each property is declared new, so it hides the inherited
 * TMSX member of the same name, and reading through this interface yields the TM10 interface
 * types. The actual values live on the cast CControlLabel.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;

namespace GBX.NET.Interfaces.Control;

/// <summary>
/// CControlLabel (TM10 format)
/// </summary>
public partial interface IControlLabelTM10 : IControlLabelTMSX
{
    /// <summary>
    /// Layout, style and motion setters share one rule: null clears the field, and a value of any
    /// other node class throws ArgumentException.
    /// </summary>
    new IControlLayoutTM10? Layout { get => (IControlLayoutTM10?)((CControlLabel)this).Layout; set => ((CControlLabel)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    
    new IControlStyleTM10? LegacyStyle { get => (IControlStyleTM10?)((CControlLabel)this).LegacyStyle; set => ((CControlLabel)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    
    new IMotionTM10? Motion { get => (IMotionTM10?)((CControlLabel)this).Motion; set => ((CControlLabel)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    
    /// <summary>
    /// Each read returns null when no list is stored, or a new ScopedNodeList over the label's
    /// interface references. Each write builds a new NodeRefList.
    /// </summary>
    new IReadOnlyList<Scene.ISceneObjectLinkTM10>? ObjectLink { get => ((CControlLabel)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, Scene.ISceneObjectLinkTM10>(((CControlLabel)this).GetObjectLinkInterfaceReferences, true, "ObjectLink") : null; set => ((CControlLabel)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, Scene.ISceneObjectLinkTM10>(false)); }
}
