/*
 * Gives CControlColorChooser2 nodes two typed views, TM10 and TMPU, built the same way as the
 * CControlColorChooser views. Their default members cast this to CControlColorChooser2 and forward
 * to its properties, keeping no state of their own. Setters take null or the matching concrete
 * node class and otherwise throw ArgumentException. Getters re-type stored nodes with an explicit
 * cast, which throws InvalidCastException if a stored node lacks the requested interface.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

/// <summary>
/// TM10 view with CreateScript, Layout, LegacyStyle, Motion and ObjectLink. Any implementer other
/// than CControlColorChooser2 fails with InvalidCastException on its first member access.
/// </summary>
public interface IControlColorChooser2TM10
{
    IMwCmdBlockMainTM10 CreateScript { get => (IMwCmdBlockMainTM10)((CControlColorChooser2)this).CreateScript; set => ((CControlColorChooser2)this).CreateScript = value is null ? null : value is CMwCmdBlockMain node ? node : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IControlLayoutTM10 Layout { get => (IControlLayoutTM10)((CControlColorChooser2)this).Layout; set => ((CControlColorChooser2)this).Layout = value is null ? null : value is CControlLayout node ? node : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IControlStyleTM10 LegacyStyle { get => (IControlStyleTM10)((CControlColorChooser2)this).LegacyStyle; set => ((CControlColorChooser2)this).LegacyStyle = value is null ? null : value is CControlStyle node ? node : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IMotionTM10 Motion { get => (IMotionTM10)((CControlColorChooser2)this).Motion; set => ((CControlColorChooser2)this).Motion = value is null ? null : value is CMotion node ? node : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// A null ObjectLink on the node reads as null here, not as an empty list. Setting an empty
    /// list stores a new NodeRefList rather than null, so the two cases stay distinct after a round
    /// trip.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTM10>? ObjectLink { get => ((CControlColorChooser2)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(((CControlColorChooser2)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null; set => ((CControlColorChooser2)this).ObjectLink = value == null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>(value, false)); }
}

/// <summary>
/// TMPU view mirrors the TM10 view member for member. Both views write the same underlying
/// CControlColorChooser2 properties, so a change made through one is visible through the other.
/// </summary>
public interface IControlColorChooser2TMPU
{
    IMwCmdBlockMainTMPU CreateScript { get => (IMwCmdBlockMainTMPU)((CControlColorChooser2)this).CreateScript; set => ((CControlColorChooser2)this).CreateScript = value is null ? null : value is CMwCmdBlockMain node ? node : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IControlLayoutTMPU Layout { get => (IControlLayoutTMPU)((CControlColorChooser2)this).Layout; set => ((CControlColorChooser2)this).Layout = value is null ? null : value is CControlLayout node ? node : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IControlStyleTMPU LegacyStyle { get => (IControlStyleTMPU)((CControlColorChooser2)this).LegacyStyle; set => ((CControlColorChooser2)this).LegacyStyle = value is null ? null : value is CControlStyle node ? node : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IMotionTMPU Motion { get => (IMotionTMPU)((CControlColorChooser2)this).Motion; set => ((CControlColorChooser2)this).Motion = value is null ? null : value is CMotion node ? node : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IReadOnlyList<ISceneObjectLinkTMPU>? ObjectLink { get => ((CControlColorChooser2)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(((CControlColorChooser2)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null; set => ((CControlColorChooser2)this).ObjectLink = value == null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>(value, false)); }
}
