/*
 * Exposes a CControlGrid node through MP4-typed interfaces. Each default-implemented property
 * casts the instance to CControlGrid and forwards reads and writes to the grid's property of the
 * same name, so these members only work on a CControlGrid. On any other implementer they throw
 * InvalidCastException.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;

namespace GBX.NET.Interfaces.Control;

/// <summary>
/// CControlGrid (MP4 format)
/// </summary>
public partial interface IControlGridMP4 : IControlContainerMP4
{
    /// <summary>
    /// A null value clears the layout. A non-null value must be a CControlLayout at runtime,
    /// otherwise ArgumentException is thrown and nothing is stored.
    /// </summary>
    IControlLayoutMP4? Layout { get => (IControlLayoutMP4?)((CControlGrid)this).Layout; set => ((CControlGrid)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    
    IControlStyleMP4? LegacyStyle { get => (IControlStyleMP4?)((CControlGrid)this).LegacyStyle; set => ((CControlGrid)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    
    IMotionMP4? Motion { get => (IMotionMP4?)((CControlGrid)this).Motion; set => ((CControlGrid)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    
    /// <summary>
    /// Returns null when the grid holds no list. Otherwise every read builds a new ScopedNodeList
    /// over GetObjectLinkInterfaceReferences. A write converts the items with ToNodes and stores
    /// them in a new NodeRefList.
    /// </summary>
    IReadOnlyList<Scene.ISceneObjectLinkMP4>? ObjectLink { get => ((CControlGrid)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, Scene.ISceneObjectLinkMP4>(((CControlGrid)this).GetObjectLinkInterfaceReferences, true, "ObjectLink") : null; set => ((CControlGrid)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, Scene.ISceneObjectLinkMP4>(false)); }
}
