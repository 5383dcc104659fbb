/*
 * Presents a CControlLabel through TMNESWC-typed interfaces. Each member is declared new and hides
 * its IControlLabelTMSX counterpart. Each body casts the instance to CControlLabel and forwards to
 * the property of the same name, so calling these members on another implementer throws
 * InvalidCastException.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;

namespace GBX.NET.Interfaces.Control;

/// <summary>
/// CControlLabel (TMNESWC format)
/// </summary>
public partial interface IControlLabelTMNESWC : IControlLabelTMSX
{
    /// <summary>
    /// Rejects a non-null value that is not a CControlLayout with ArgumentException. Assigning null
    /// clears the stored layout.
    /// </summary>
    new IControlLayoutTMNESWC? Layout { get => (IControlLayoutTMNESWC?)((CControlLabel)this).Layout; set => ((CControlLabel)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    
    new IControlStyleTMNESWC? LegacyStyle { get => (IControlStyleTMNESWC?)((CControlLabel)this).LegacyStyle; set => ((CControlLabel)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    
    new IMotionTMNESWC? Motion { get => (IMotionTMNESWC?)((CControlLabel)this).Motion; set => ((CControlLabel)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    
    /// <summary>
    /// The getter returns null if ObjectLink is unset, otherwise a fresh ScopedNodeList on every
    /// access. The setter converts the items with ToNodes and wraps them in a new NodeRefList.
    /// </summary>
    new IReadOnlyList<Scene.ISceneObjectLinkTMNESWC>? ObjectLink { get => ((CControlLabel)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, Scene.ISceneObjectLinkTMNESWC>(((CControlLabel)this).GetObjectLinkInterfaceReferences, true, "ObjectLink") : null; set => ((CControlLabel)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, Scene.ISceneObjectLinkTMNESWC>(false)); }
}
