/*
 * Exposes layout, style, motion and object links of a CControlFrame under MP4 interface types,
 * with no CreateScript member. Every accessor casts this to CControlFrame and forwards to the
 * field. Writes accept null or the concrete engine node and throw ArgumentException for anything
 * else. ObjectLink is wrapped in a new scoped list per read and stored as a new NodeRefList per
 * write.
 */
using System.Collections.Generic;

using GBX.NET.Engines.Control;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

/// <summary>
/// Unlike the animated variants, this casts this to CControlFrame, so only CControlFrame instances
/// can back it.
/// </summary>
public interface IControlFrameMP4
{
    public IControlLayoutMP4? Layout
    {
        get => (IControlLayoutMP4?)((CControlFrame)this).Layout;
        set => ((CControlFrame)this).Layout = value is null ? null : value as
            Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    public IControlStyleMP4? LegacyStyle
    {
        get => (IControlStyleMP4?)((CControlFrame)this).LegacyStyle;
        set => ((CControlFrame)this).LegacyStyle = value is null ? null : value as
            Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    public IMotionMP4? Motion
    {
        get => (IMotionMP4?)((CControlFrame)this).Motion;
        set => ((CControlFrame)this).Motion = value is null ? null : value as
            Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    public IReadOnlyList<ISceneObjectLinkMP4>? ObjectLink
    {
        // Null backing list yields null rather than an empty wrapper.
        get => ((CControlFrame)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>
            (getList: ((CControlFrame)this).GetObjectLinkInterfaceReferences, original: true, propertyName: nameof(ObjectLink)) : null;
        set => ((CControlFrame)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences
                .ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(value));
    }
}
