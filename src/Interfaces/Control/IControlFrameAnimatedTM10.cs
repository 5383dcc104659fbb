/*
 * Exposes an animated control frame's script, layout, style, motion and object links through
 * version-specific interface types. Each accessor casts the implementing object to
 * CControlFrameAnimated and reads or writes its field directly. Getters cast the stored node to
 * the matching interface. Setters clear the field on null, and otherwise require the concrete
 * engine node, throwing ArgumentException for any other implementation of the interface.
 */
using System.Collections.Generic;

using GBX.NET.Engines.Control;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

/// <summary>
/// These default members work only on a CControlFrameAnimated instance; any other implementer gets
/// InvalidCastException from every accessor.
/// </summary>
public interface IControlFrameAnimatedTM10
{
    public IMwCmdBlockMainTM10? CreateScript
    {
        get => (IMwCmdBlockMainTM10?)((CControlFrameAnimated)this).CreateScript;
        set => ((CControlFrameAnimated)this).CreateScript = value is null ? null : value as
            Engines.MwFoundations.CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    public IControlLayoutTM10? Layout
    {
        get => (IControlLayoutTM10?)((CControlFrameAnimated)this).Layout;
        set => ((CControlFrameAnimated)this).Layout = value is null ? null : value as
            Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    public IControlStyleTM10? LegacyStyle
    {
        get => (IControlStyleTM10?)((CControlFrameAnimated)this).LegacyStyle;
        set => ((CControlFrameAnimated)this).LegacyStyle = value is null ? null : value as
            Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    public IMotionTM10? Motion
    {
        get => (IMotionTM10?)((CControlFrameAnimated)this).Motion;
        set => ((CControlFrameAnimated)this).Motion = value is null ? null : value as
            Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    public IReadOnlyList<ISceneObjectLinkTM10>? ObjectLink
    {
        // A new ScopedNodeList is built on every read rather than cached, and a null backing list
        // gives null, not an empty list.
        get => ((CControlFrameAnimated)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>
            (getList: ((CControlFrameAnimated)this).GetObjectLinkInterfaceReferences, original: true, propertyName: nameof(ObjectLink)) : null;
        set => ((CControlFrameAnimated)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences
                .ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>(value));
    }
}
