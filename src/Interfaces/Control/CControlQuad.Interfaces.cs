/*
 * Gives four version-scoped quad interfaces default accessors that keep no state of their own and
 * read and write the fields of the CControlQuad node behind them. Each accessor first casts this
 * to CControlQuad, so any other implementing type throws InvalidCastException. Getters cast the
 * stored node outward to the version's interface type. Setters pass the value through
 * NodeInterfaceReferences and cast the result back to the node class. ObjectLink lists are viewed
 * through a ScopedNodeList on read and rebuilt as a NodeRefList on write.
 */
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;

namespace GBX.NET.Interfaces.Control;

public partial interface IControlQuadMP3
{
    /// <summary>
    /// The getter casts the stored style to IControlStyleMP3. A null field comes back as null even
    /// though the property type is non-nullable. A style node that does not implement the MP3
    /// interface throws InvalidCastException.
    /// </summary>
    public IControlStyleMP3 LegacyStyle
    {
        get => (IControlStyleMP3)((CControlQuad)this).LegacyStyle;
        // The result of ToNodeOrDefault is cast to CControlStyle?, so it must be a CControlStyle
        // or null, or the cast throws.
        set => ((CControlQuad)this).LegacyStyle = (CControlStyle?)NodeInterfaceReferences.ToNodeOrDefault(value);
    }

    public IMotionMP3 Motion
    {
        get => (IMotionMP3)((CControlQuad)this).Motion;
        set => ((CControlQuad)this).Motion = (CMotion?)NodeInterfaceReferences.ToNodeOrDefault(value);
    }

    public IReadOnlyList<ISceneObjectLinkMP3>? ObjectLink
    {
        // A null field reads as null. Otherwise each read builds a new ScopedNodeList over the
        // GetObjectLinkInterfaceReferences method group rather than returning the stored list
        // itself.
        get => ((CControlQuad)this).ObjectLink is not null
            ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, ISceneObjectLinkMP3>(((CControlQuad)this).GetObjectLinkInterfaceReferences)
            : null;
        // Assigning null clears the field. Any other list, even an empty one, replaces it with a
        // new NodeRefList, so the next read returns a non-null view instead of null.
        set => ((CControlQuad)this).ObjectLink = value is null
            ? null
            : new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, ISceneObjectLinkMP3>(value));
    }
}

public partial interface IControlQuadTMT
{
    /// <summary>
    /// The TMT block repeats the MP3 forwarding and adds Layout, which goes through the node's
    /// CControlLayout field with the same cast round trip.
    /// </summary>
    public IControlLayoutTMT Layout
    {
        get => (IControlLayoutTMT)((CControlQuad)this).Layout;
        set => ((CControlQuad)this).Layout = (CControlLayout?)NodeInterfaceReferences.ToNodeOrDefault(value);
    }

    public IControlStyleTMT LegacyStyle
    {
        get => (IControlStyleTMT)((CControlQuad)this).LegacyStyle;
        set => ((CControlQuad)this).LegacyStyle = (CControlStyle?)NodeInterfaceReferences.ToNodeOrDefault(value);
    }

    public IMotionTMT Motion
    {
        get => (IMotionTMT)((CControlQuad)this).Motion;
        set => ((CControlQuad)this).Motion = (CMotion?)NodeInterfaceReferences.ToNodeOrDefault(value);
    }

    public IReadOnlyList<ISceneObjectLinkTMT>? ObjectLink
    {
        get => ((CControlQuad)this).ObjectLink is not null
            ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMT>(((CControlQuad)this).GetObjectLinkInterfaceReferences)
            : null;
        set => ((CControlQuad)this).ObjectLink = value is null
            ? null
            : new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMT>(value));
    }
}

public partial interface IControlQuadMP4
{
    public IControlLayoutMP4 Layout
    {
        get => (IControlLayoutMP4)((CControlQuad)this).Layout;
        set => ((CControlQuad)this).Layout = (CControlLayout?)NodeInterfaceReferences.ToNodeOrDefault(value);
    }

    public IControlStyleMP4 LegacyStyle
    {
        get => (IControlStyleMP4)((CControlQuad)this).LegacyStyle;
        set => ((CControlQuad)this).LegacyStyle = (CControlStyle?)NodeInterfaceReferences.ToNodeOrDefault(value);
    }

    public IMotionMP4 Motion
    {
        get => (IMotionMP4)((CControlQuad)this).Motion;
        set => ((CControlQuad)this).Motion = (CMotion?)NodeInterfaceReferences.ToNodeOrDefault(value);
    }

    public IReadOnlyList<ISceneObjectLinkMP4>? ObjectLink
    {
        get => ((CControlQuad)this).ObjectLink is not null
            ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, ISceneObjectLinkMP4>(((CControlQuad)this).GetObjectLinkInterfaceReferences)
            : null;
        set => ((CControlQuad)this).ObjectLink = value is null
            ? null
            : new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, ISceneObjectLinkMP4>(value));
    }
}

public partial interface IControlQuadTM2020
{
    /// <summary>
    /// This interface forwards only Layout, LegacyStyle and Motion, each by a direct cast round
    /// trip to the matching node field.
    /// </summary>
    public IControlLayoutTM2020 Layout
    {
        get => (IControlLayoutTM2020)((CControlQuad)this).Layout;
        set => ((CControlQuad)this).Layout = (CControlLayout?)NodeInterfaceReferences.ToNodeOrDefault(value);
    }

    public IControlStyleTM2020 LegacyStyle
    {
        get => (IControlStyleTM2020)((CControlQuad)this).LegacyStyle;
        set => ((CControlQuad)this).LegacyStyle = (CControlStyle?)NodeInterfaceReferences.ToNodeOrDefault(value);
    }

    public IMotionTM2020 Motion
    {
        get => (IMotionTM2020)((CControlQuad)this).Motion;
        set => ((CControlQuad)this).Motion = (CMotion?)NodeInterfaceReferences.ToNodeOrDefault(value);
    }
}
