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
/// `VSK5` interface for <see cref="CTrackManiaControlCheckPointList"/>.
/// </summary>
public interface ITrackManiaControlCheckPointListVSK5
{
    /// <inheritdoc cref="CTrackManiaControlCheckPointList.CreateScript"/>
    IMwCmdBlockMainVSK5? CreateScript { get => (IMwCmdBlockMainVSK5?)((CTrackManiaControlCheckPointList)this).CreateScript; set => ((CTrackManiaControlCheckPointList)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <inheritdoc cref="CTrackManiaControlCheckPointList.Layout"/>
    IControlLayoutVSK5? Layout { get => (IControlLayoutVSK5?)((CTrackManiaControlCheckPointList)this).Layout; set => ((CTrackManiaControlCheckPointList)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <inheritdoc cref="CTrackManiaControlCheckPointList.LegacyStyle"/>
    IControlStyleVSK5? LegacyStyle { get => (IControlStyleVSK5?)((CTrackManiaControlCheckPointList)this).LegacyStyle; set => ((CTrackManiaControlCheckPointList)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <inheritdoc cref="CTrackManiaControlCheckPointList.Motion"/>
    IMotionVSK5? Motion { get => (IMotionVSK5?)((CTrackManiaControlCheckPointList)this).Motion; set => ((CTrackManiaControlCheckPointList)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <inheritdoc cref="NodeInterfaceReferences{T, TInterface}"/>
    IReadOnlyList<ISceneObjectLinkVSK5>? ObjectLink { get => ((CTrackManiaControlCheckPointList)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(((CTrackManiaControlCheckPointList)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)) : null; set => ((CTrackManiaControlCheckPointList)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>(value)); }
}
