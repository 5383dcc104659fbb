using GBX.NET.Engines.Scene;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Control;
using GBX.NET.Engines;
using GBX.NET.Engines.Game;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;
using System.Numerics;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// GameControlCard interface for TMNESWC.
/// </summary>
public interface IGameControlCardTMNESWC
{
    /// <summary>
    /// CreateScript property.
    /// </summary>
    public IMwCmdBlockMainTMNESWC? CreateScript { get => (IMwCmdBlockMainTMNESWC?)((CGameControlCard)this).CreateScript; set => ((CGameControlCard)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Layout property.
    /// </summary>
    public IControlLayoutTMNESWC? Layout { get => (IControlLayoutTMNESWC?)((CGameControlCard)this).Layout; set => ((CGameControlCard)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// LegacyStyle property.
    /// </summary>
    public IControlStyleTMNESWC? LegacyStyle { get => (IControlStyleTMNESWC?)((CGameControlCard)this).LegacyStyle; set => ((CGameControlCard)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Motion property.
    /// </summary>
    public IMotionTMNESWC? Motion { get => (IMotionTMNESWC?)((CGameControlCard)this).Motion; set => ((CGameControlCard)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// ObjectLink property.
    /// </summary>
    public IReadOnlyList<ISceneObjectLinkTMNESWC>? ObjectLink { get => ((CGameControlCard)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(((CGameControlCard)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null; set => ((CGameControlCard)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>(value, false)); }
}

/// <summary>
/// GameControlCard interface for TMU.
/// </summary>
public interface IGameControlCardTMU
{
    /// <summary>
    /// CreateScript property.
    /// </summary>
    public IMwCmdBlockMainTMU? CreateScript { get => (IMwCmdBlockMainTMU?)((CGameControlCard)this).CreateScript; set => ((CGameControlCard)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Layout property.
    /// </summary>
    public IControlLayoutTMU? Layout { get => (IControlLayoutTMU?)((CGameControlCard)this).Layout; set => ((CGameControlCard)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// LegacyStyle property.
    /// </summary>
    public IControlStyleTMU? LegacyStyle { get => (IControlStyleTMU?)((CGameControlCard)this).LegacyStyle; set => ((CGameControlCard)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Motion property.
    /// </summary>
    public IMotionTMU? Motion { get => (IMotionTMU?)((CGameControlCard)this).Motion; set => ((CGameControlCard)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// ObjectLink property.
    /// </summary>
    public IReadOnlyList<ISceneObjectLinkTMU>? ObjectLink { get => ((CGameControlCard)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(((CGameControlCard)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null; set => ((CGameControlCard)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>(value, false)); }
}

/// <summary>
/// GameControlCard interface for VSK5.
/// </summary>
public interface IGameControlCardVSK5
{
    /// <summary>
    /// CreateScript property.
    /// </summary>
    public IMwCmdBlockMainVSK5? CreateScript { get => (IMwCmdBlockMainVSK5?)((CGameControlCard)this).CreateScript; set => ((CGameControlCard)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Layout property.
    /// </summary>
    public IControlLayoutVSK5? Layout { get => (IControlLayoutVSK5?)((CGameControlCard)this).Layout; set => ((CGameControlCard)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// LegacyStyle property.
    /// </summary>
    public IControlStyleVSK5? LegacyStyle { get => (IControlStyleVSK5?)((CGameControlCard)this).LegacyStyle; set => ((CGameControlCard)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Motion property.
    /// </summary>
    public IMotionVSK5? Motion { get => (IMotionVSK5?)((CGameControlCard)this).Motion; set => ((CGameControlCard)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// ObjectLink property.
    /// </summary>
    public IReadOnlyList<ISceneObjectLinkVSK5>? ObjectLink { get => ((CGameControlCard)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(((CGameControlCard)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null; set => ((CGameControlCard)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>(value, false)); }
}

/// <summary>
/// GameControlCard interface for TMF.
/// </summary>
public interface IGameControlCardTMF
{
    /// <summary>
    /// CreateScript property.
    /// </summary>
    public IMwCmdBlockMainTMF? CreateScript { get => (IMwCmdBlockMainTMF?)((CGameControlCard)this).CreateScript; set => ((CGameControlCard)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Layout property.
    /// </summary>
    public IControlLayoutTMF? Layout { get => (IControlLayoutTMF?)((CGameControlCard)this).Layout; set => ((CGameControlCard)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// LegacyStyle property.
    /// </summary>
    public IControlStyleTMF? LegacyStyle { get => (IControlStyleTMF?)((CGameControlCard)this).LegacyStyle; set => ((CGameControlCard)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Motion property.
    /// </summary>
    public IMotionTMF? Motion { get => (IMotionTMF?)((CGameControlCard)this).Motion; set => ((CGameControlCard)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// ObjectLink property.
    /// </summary>
    public IReadOnlyList<ISceneObjectLinkTMF>? ObjectLink { get => ((CGameControlCard)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(((CGameControlCard)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null; set => ((CGameControlCard)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(value, false)); }
}

/// <summary>
/// GameControlCard interface for MP3.
/// </summary>
public interface IGameControlCardMP3
{
    /// <summary>
    /// LegacyStyle property.
    /// </summary>
    public IControlStyleMP3? LegacyStyle { get => (IControlStyleMP3?)((CGameControlCard)this).LegacyStyle; set => ((CGameControlCard)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Motion property.
    /// </summary>
    public IMotionMP3? Motion { get => (IMotionMP3?)((CGameControlCard)this).Motion; set => ((CGameControlCard)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// ObjectLink property.
    /// </summary>
    public IReadOnlyList<ISceneObjectLinkMP3>? ObjectLink { get => ((CGameControlCard)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(((CGameControlCard)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null; set => ((CGameControlCard)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(value, false)); }
}

/// <summary>
/// GameControlCard interface for TMT.
/// </summary>
public interface IGameControlCardTMT
{
    /// <summary>
    /// Layout property.
    /// </summary>
    public IControlLayoutTMT? Layout { get => (IControlLayoutTMT?)((CGameControlCard)this).Layout; set => ((CGameControlCard)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// LegacyStyle property.
    /// </summary>
    public IControlStyleTMT? LegacyStyle { get => (IControlStyleTMT?)((CGameControlCard)this).LegacyStyle; set => ((CGameControlCard)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Motion property.
    /// </summary>
    public IMotionTMT? Motion { get => (IMotionTMT?)((CGameControlCard)this).Motion; set => ((CGameControlCard)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// ObjectLink property.
    /// </summary>
    public IReadOnlyList<ISceneObjectLinkTMT>? ObjectLink { get => ((CGameControlCard)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(((CGameControlCard)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null; set => ((CGameControlCard)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(value, false)); }
}

/// <summary>
/// GameControlCard interface for MP4.
/// </summary>
public interface IGameControlCardMP4
{
    /// <summary>
    /// Layout property.
    /// </summary>
    public IControlLayoutMP4? Layout { get => (IControlLayoutMP4?)((CGameControlCard)this).Layout; set => ((CGameControlCard)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// LegacyStyle property.
    /// </summary>
    public IControlStyleMP4? LegacyStyle { get => (IControlStyleMP4?)((CGameControlCard)this).LegacyStyle; set => ((CGameControlCard)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Motion property.
    /// </summary>
    public IMotionMP4? Motion { get => (IMotionMP4?)((CGameControlCard)this).Motion; set => ((CGameControlCard)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// ObjectLink property.
    /// </summary>
    public IReadOnlyList<ISceneObjectLinkMP4>? ObjectLink { get => ((CGameControlCard)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(((CGameControlCard)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null; set => ((CGameControlCard)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(value, false)); }
}

/// <summary>
/// GameControlCard interface for TM2020.
/// </summary>
public interface IGameControlCardTM2020
{
    /// <summary>
    /// Layout property.
    /// </summary>
    public IControlLayoutTM2020? Layout { get => (IControlLayoutTM2020?)((CGameControlCard)this).Layout; set => ((CGameControlCard)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// LegacyStyle property.
    /// </summary>
    public IControlStyleTM2020? LegacyStyle { get => (IControlStyleTM2020?)((CGameControlCard)this).LegacyStyle; set => ((CGameControlCard)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    /// <summary>
    /// Motion property.
    /// </summary>
    public IMotionTM2020? Motion { get => (IMotionTM2020?)((CGameControlCard)this).Motion; set => ((CGameControlCard)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
