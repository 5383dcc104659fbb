using GBX.NET.Engines.Control;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Engines.TrackMania;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.TrackMania;

/// <summary>
/// `TMPU` interface for <see cref="CTrackManiaControlCheckPointList"/>.
/// </summary>
public interface ITrackManiaControlCheckPointListTMPU
{
    /// <inheritdoc cref="CTrackManiaControlCheckPointList.CreateScript"/>
    IMwCmdBlockMainTMPU? CreateScript { get => (IMwCmdBlockMainTMPU?)((CTrackManiaControlCheckPointList)this).CreateScript; set => ((CTrackManiaControlCheckPointList)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <inheritdoc cref="CTrackManiaControlCheckPointList.Layout"/>
    IControlLayoutTMPU? Layout { get => (IControlLayoutTMPU?)((CTrackManiaControlCheckPointList)this).Layout; set => ((CTrackManiaControlCheckPointList)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <inheritdoc cref="CTrackManiaControlCheckPointList.LegacyStyle"/>
    IControlStyleTMPU? LegacyStyle { get => (IControlStyleTMPU?)((CTrackManiaControlCheckPointList)this).LegacyStyle; set => ((CTrackManiaControlCheckPointList)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <inheritdoc cref="CTrackManiaControlCheckPointList.Motion"/>
    IMotionTMPU? Motion { get => (IMotionTMPU?)((CTrackManiaControlCheckPointList)this).Motion; set => ((CTrackManiaControlCheckPointList)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <inheritdoc cref="NodeInterfaceReferences{T, TInterface}"/>
    IReadOnlyList<ISceneObjectLinkTMPU>? ObjectLink { get => ((CTrackManiaControlCheckPointList)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(((CTrackManiaControlCheckPointList)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)) : null; set => ((CTrackManiaControlCheckPointList)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>(value)); }
}
