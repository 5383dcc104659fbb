/*
 * Base label view for TMSX and the interfaces derived from it. It combines IControlLabelNoStyle
 * and IControlUiInteractiveTMSX, and each property is redeclared with new to hide the inherited
 * member with a TMSX type. Every body casts the instance to CControlLabel and forwards to the
 * property of the same name.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;

namespace GBX.NET.Interfaces.Control;

/// <summary>
/// CControlLabel (TMSX format)
/// </summary>
public partial interface IControlLabelTMSX : IControlLabelNoStyle, IControlUiInteractiveTMSX
{
    /// <summary>
    /// The setter stores null as null. It throws ArgumentException for any other object that is not
    /// a CControlLayout.
    /// </summary>
    new IControlLayoutTMSX? Layout { get => (IControlLayoutTMSX?)((CControlLabel)this).Layout; set => ((CControlLabel)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    
    new IControlStyleTMSX? LegacyStyle { get => (IControlStyleTMSX?)((CControlLabel)this).LegacyStyle; set => ((CControlLabel)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    
    new IMotionTMSX? Motion { get => (IMotionTMSX?)((CControlLabel)this).Motion; set => ((CControlLabel)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    
    /// <summary>
    /// Returns null when the label has no list, otherwise a new ScopedNodeList each call. Setting
    /// builds a fresh NodeRefList from the converted items, and null clears the list.
    /// </summary>
    new IReadOnlyList<Scene.ISceneObjectLinkTMSX>? ObjectLink { get => ((CControlLabel)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, Scene.ISceneObjectLinkTMSX>(((CControlLabel)this).GetObjectLinkInterfaceReferences, true, "ObjectLink") : null; set => ((CControlLabel)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, Scene.ISceneObjectLinkTMSX>(false)); }
}
