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
/// `TMNESWC` interface for <see cref="CTrackManiaControlCheckPointList"/>.
/// </summary>
public interface ITrackManiaControlCheckPointListTMNESWC
{
    /// <inheritdoc cref="CTrackManiaControlCheckPointList.CreateScript"/>
    IMwCmdBlockMainTMNESWC? CreateScript { get => (IMwCmdBlockMainTMNESWC?)((CTrackManiaControlCheckPointList)this).CreateScript; set => ((CTrackManiaControlCheckPointList)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <inheritdoc cref="CTrackManiaControlCheckPointList.Layout"/>
    IControlLayoutTMNESWC? Layout { get => (IControlLayoutTMNESWC?)((CTrackManiaControlCheckPointList)this).Layout; set => ((CTrackManiaControlCheckPointList)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <inheritdoc cref="CTrackManiaControlCheckPointList.LegacyStyle"/>
    IControlStyleTMNESWC? LegacyStyle { get => (IControlStyleTMNESWC?)((CTrackManiaControlCheckPointList)this).LegacyStyle; set => ((CTrackManiaControlCheckPointList)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <inheritdoc cref="CTrackManiaControlCheckPointList.Motion"/>
    IMotionTMNESWC? Motion { get => (IMotionTMNESWC?)((CTrackManiaControlCheckPointList)this).Motion; set => ((CTrackManiaControlCheckPointList)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <inheritdoc cref="NodeInterfaceReferences{T, TInterface}"/>
    IReadOnlyList<ISceneObjectLinkTMNESWC>? ObjectLink { get => ((CTrackManiaControlCheckPointList)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(((CTrackManiaControlCheckPointList)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)) : null; set => ((CTrackManiaControlCheckPointList)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>(value)); }
}
