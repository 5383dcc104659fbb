/*
 * Retypes the TMSX label view for VSK5. Each member uses new to hide the TMSX property, and each
 * body casts the instance to CControlLabel and reads or writes the property of the same name. Only
 * CControlLabel instances can use these defaults.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;

namespace GBX.NET.Interfaces.Control;

/// <summary>
/// CControlLabel (VSK5 format)
/// </summary>
public partial interface IControlLabelVSK5 : IControlLabelTMSX
{
    /// <summary>
    /// Accepts null to clear the layout. Any value other than a CControlLayout throws
    /// ArgumentException and leaves the label unchanged.
    /// </summary>
    new IControlLayoutVSK5? Layout { get => (IControlLayoutVSK5?)((CControlLabel)this).Layout; set => ((CControlLabel)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    
    new IControlStyleVSK5? LegacyStyle { get => (IControlStyleVSK5?)((CControlLabel)this).LegacyStyle; set => ((CControlLabel)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    
    new IMotionVSK5? Motion { get => (IMotionVSK5?)((CControlLabel)this).Motion; set => ((CControlLabel)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    
    /// <summary>
    /// A missing list reads as null, and an existing one as a new ScopedNodeList on every access.
    /// Assigning replaces the list with a new NodeRefList.
    /// </summary>
    new IReadOnlyList<Scene.ISceneObjectLinkVSK5>? ObjectLink { get => ((CControlLabel)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, Scene.ISceneObjectLinkVSK5>(((CControlLabel)this).GetObjectLinkInterfaceReferences, true, "ObjectLink") : null; set => ((CControlLabel)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, Scene.ISceneObjectLinkVSK5>(false)); }
}
