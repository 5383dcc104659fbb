/*
 * Forwards a list control's create script, layout, style, motion and object links to CControlList
 * and presents them as TMSX interfaces. Every accessor casts this, so calling a member on a type
 * other than CControlList throws InvalidCastException. Single references pass through casts, while
 * the object-link list is wrapped when read and replaced when written.
 */
#pragma warning disable CS0108 // Member hides inherited member; missing new keyword

namespace GBX.NET.Interfaces.Control;

using GBX.NET.Engines.Control;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Exceptions;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;
using System.Collections.Generic;

public interface IControlListTMSX
{
    IMwCmdBlockMainTMSX CreateScript
    {
        get => (IMwCmdBlockMainTMSX)((CControlList)this).CreateScript;
        set => ((CControlList)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
    }
    IControlLayoutTMSX Layout
    {
        get => (IControlLayoutTMSX)((CControlList)this).Layout;
        // Null clears the layout. A value that is not a CControlLayout instance throws
        // ArgumentException naming value.
        set => ((CControlList)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
    }
    IControlStyleTMSX LegacyStyle
    {
        // A style node that does not implement IControlStyleTMSX makes this cast throw, while a
        // null style returns null.
        get => (IControlStyleTMSX)((CControlList)this).LegacyStyle;
        set => ((CControlList)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
    }
    IMotionTMSX Motion
    {
        get => (IMotionTMSX)((CControlList)this).Motion;
        set => ((CControlList)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<ISceneObjectLinkTMSX>? ObjectLink
    {
        // Each get builds a new ScopedNodeList from GetObjectLinkInterfaceReferences unless the
        // list is null.
        get => ((CControlList)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(((CControlList)this).GetObjectLinkInterfaceReferences, original: true, propertyName: nameof(ObjectLink));
        set => ((CControlList)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>(value));
    }
}
