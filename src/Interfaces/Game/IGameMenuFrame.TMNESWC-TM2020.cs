/*
 * Gives each version-specific menu frame interface default property bodies that forward to one
 * shared CGameMenuFrame node. Every accessor casts this to CGameMenuFrame and reads or writes the
 * matching property there, converting between the concrete node types and that version's interface
 * types. Because of this, all versions view and change the same underlying state. Single-node
 * properties are plain casts in both directions. The ObjectLink list is read through a typed view
 * and written back as a rebuilt node list. Which properties each version interface carries
 * differs, and the TM2020 interface has no CreateScript or ObjectLink here.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Scene;
namespace GBX.NET.Interfaces.Game;

public partial interface IGameMenuFrameTMNESWC
{
    /// <summary>
    /// Any implementer other than a CGameMenuFrame makes the cast of this throw
    /// InvalidCastException, in this and every accessor below.
    /// </summary>
    public IMwCmdBlockMainTMNESWC? CreateScript
    {
        // A null script passes through the cast as null. A non-null node that does not implement
        // this version's script interface makes the cast throw.
        get => (IMwCmdBlockMainTMNESWC?)((CGameMenuFrame)this).CreateScript;
        // The incoming value must be null or an actual CMwCmdBlockMain instance. Any other
        // implementation of the interface makes the cast throw.
        set => ((CGameMenuFrame)this).CreateScript = (CMwCmdBlockMain?)value;
    }
    public IControlLayoutTMNESWC? Layout
    {
        // Same two-way cast pattern as CreateScript. Assigning null stores null on the frame's
        // Layout.
        get => (IControlLayoutTMNESWC?)((CGameMenuFrame)this).Layout;
        set => ((CGameMenuFrame)this).Layout = (CControlLayout?)value;
    }
    public IControlStyleTMNESWC? LegacyStyle
    {
        get => (IControlStyleTMNESWC?)((CGameMenuFrame)this).LegacyStyle;
        set => ((CGameMenuFrame)this).LegacyStyle = (CControlStyle?)value;
    }
    public IMotionTMNESWC? Motion
    {
        get => (IMotionTMNESWC?)((CGameMenuFrame)this).Motion;
        set => ((CGameMenuFrame)this).Motion = (CMotion?)value;
    }
    /// <summary>
    /// The getter checks only for null, so a frame with no list reads as null while an empty list
    /// reads as an empty view.
    /// </summary>
    public IReadOnlyList<ISceneObjectLinkTMNESWC>? ObjectLink
    {
        // Each read builds a new ScopedNodeList. It is handed the frame's
        // GetObjectLinkInterfaceReferences method rather than a ready list, so items come from the
        // frame through that method.
        get => ((CGameMenuFrame)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(((CGameMenuFrame)this).GetObjectLinkInterfaceReferences, original: true, propertyName: "ObjectLink") : null;
        // Writing replaces the whole list. ToNodes turns the interface items back into
        // CSceneObjectLink nodes, which are wrapped in a new NodeRefList. A null value stores null
        // instead of an empty list.
        set => ((CGameMenuFrame)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>(value));
    }
}

public partial interface IGameMenuFrameTMU
{
    public IMwCmdBlockMainTMU? CreateScript
    {
        // TMU and TMNESWC both forward to the same CreateScript property. A script set through one
        // interface is therefore what the other returns, if the node implements that interface.
        get => (IMwCmdBlockMainTMU?)((CGameMenuFrame)this).CreateScript;
        set => ((CGameMenuFrame)this).CreateScript = (CMwCmdBlockMain?)value;
    }
    public IControlLayoutTMU? Layout
    {
        get => (IControlLayoutTMU?)((CGameMenuFrame)this).Layout;
        set => ((CGameMenuFrame)this).Layout = (CControlLayout?)value;
    }
    public IControlStyleTMU? LegacyStyle
    {
        get => (IControlStyleTMU?)((CGameMenuFrame)this).LegacyStyle;
        set => ((CGameMenuFrame)this).LegacyStyle = (CControlStyle?)value;
    }
    public IMotionTMU? Motion
    {
        get => (IMotionTMU?)((CGameMenuFrame)this).Motion;
        set => ((CGameMenuFrame)this).Motion = (CMotion?)value;
    }
    public IReadOnlyList<ISceneObjectLinkTMU>? ObjectLink
    {
        // The view is built with original: true and the parent property name "ObjectLink", so it
        // applies the same read rules as the other versions' views of this list.
        get => ((CGameMenuFrame)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(((CGameMenuFrame)this).GetObjectLinkInterfaceReferences, original: true, propertyName: "ObjectLink") : null;
        // Rebuilds and replaces the frame's list exactly as the other versions' setters do, so the
        // last writer through any interface wins.
        set => ((CGameMenuFrame)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>(value));
    }
}

public partial interface IGameMenuFrameVSK5
{
    public IMwCmdBlockMainVSK5? CreateScript
    {
        // Returns the same stored script node as the other versions, cast to the VSK5 interface.
        get => (IMwCmdBlockMainVSK5?)((CGameMenuFrame)this).CreateScript;
        set => ((CGameMenuFrame)this).CreateScript = (CMwCmdBlockMain?)value;
    }
    public IControlLayoutVSK5? Layout
    {
        get => (IControlLayoutVSK5?)((CGameMenuFrame)this).Layout;
        set => ((CGameMenuFrame)this).Layout = (CControlLayout?)value;
    }
    public IControlStyleVSK5? LegacyStyle
    {
        get => (IControlStyleVSK5?)((CGameMenuFrame)this).LegacyStyle;
        set => ((CGameMenuFrame)this).LegacyStyle = (CControlStyle?)value;
    }
    public IMotionVSK5? Motion
    {
        get => (IMotionVSK5?)((CGameMenuFrame)this).Motion;
        set => ((CGameMenuFrame)this).Motion = (CMotion?)value;
    }
    public IReadOnlyList<ISceneObjectLinkVSK5>? ObjectLink
    {
        get => ((CGameMenuFrame)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(((CGameMenuFrame)this).GetObjectLinkInterfaceReferences, original: true, propertyName: "ObjectLink") : null;
        // Items must be nodes that ToNodes can map back to CSceneObjectLink.
        set => ((CGameMenuFrame)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>(value));
    }
}

public partial interface IGameMenuFrameTMF
{
    public IMwCmdBlockMainTMF? CreateScript
    {
        // TMF reads the shared CreateScript property through its own interface type.
        get => (IMwCmdBlockMainTMF?)((CGameMenuFrame)this).CreateScript;
        set => ((CGameMenuFrame)this).CreateScript = (CMwCmdBlockMain?)value;
    }
    public IControlLayoutTMF? Layout
    {
        get => (IControlLayoutTMF?)((CGameMenuFrame)this).Layout;
        set => ((CGameMenuFrame)this).Layout = (CControlLayout?)value;
    }
    public IControlStyleTMF? LegacyStyle
    {
        get => (IControlStyleTMF?)((CGameMenuFrame)this).LegacyStyle;
        set => ((CGameMenuFrame)this).LegacyStyle = (CControlStyle?)value;
    }
    public IMotionTMF? Motion
    {
        get => (IMotionTMF?)((CGameMenuFrame)this).Motion;
        set => ((CGameMenuFrame)this).Motion = (CMotion?)value;
    }
    public IReadOnlyList<ISceneObjectLinkTMF>? ObjectLink
    {
        get => ((CGameMenuFrame)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(((CGameMenuFrame)this).GetObjectLinkInterfaceReferences, original: true, propertyName: "ObjectLink") : null;
        // Null clears the frame's list for every version at once, since they all share it.
        set => ((CGameMenuFrame)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(value));
    }
}

public partial interface IGameMenuFrameMP3
{
    /// <summary>
    /// MP3 exposes no CreateScript or Layout through these defaults, only the style, motion and
    /// object-link members.
    /// </summary>
    public IControlStyleMP3? LegacyStyle
    {
        get => (IControlStyleMP3?)((CGameMenuFrame)this).LegacyStyle;
        set => ((CGameMenuFrame)this).LegacyStyle = (CControlStyle?)value;
    }
    public IMotionMP3? Motion
    {
        get => (IMotionMP3?)((CGameMenuFrame)this).Motion;
        set => ((CGameMenuFrame)this).Motion = (CMotion?)value;
    }
    public IReadOnlyList<ISceneObjectLinkMP3>? ObjectLink
    {
        // Builds the same kind of view as the other versions, typed to the MP3 object-link
        // interface.
        get => ((CGameMenuFrame)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(((CGameMenuFrame)this).GetObjectLinkInterfaceReferences, original: true, propertyName: "ObjectLink") : null;
        set => ((CGameMenuFrame)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(value));
    }
}

public partial interface IGameMenuFrameTMT
{
    /// <summary>
    /// TMT starts at Layout and has no CreateScript accessor here.
    /// </summary>
    public IControlLayoutTMT? Layout
    {
        get => (IControlLayoutTMT?)((CGameMenuFrame)this).Layout;
        set => ((CGameMenuFrame)this).Layout = (CControlLayout?)value;
    }
    public IControlStyleTMT? LegacyStyle
    {
        get => (IControlStyleTMT?)((CGameMenuFrame)this).LegacyStyle;
        set => ((CGameMenuFrame)this).LegacyStyle = (CControlStyle?)value;
    }
    public IMotionTMT? Motion
    {
        get => (IMotionTMT?)((CGameMenuFrame)this).Motion;
        set => ((CGameMenuFrame)this).Motion = (CMotion?)value;
    }
    public IReadOnlyList<ISceneObjectLinkTMT>? ObjectLink
    {
        get => ((CGameMenuFrame)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(((CGameMenuFrame)this).GetObjectLinkInterfaceReferences, original: true, propertyName: "ObjectLink") : null;
        // Replaces the shared list with one built from the TMT interface items.
        set => ((CGameMenuFrame)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(value));
    }
}

public partial interface IGameMenuFrameMP4
{
    /// <summary>
    /// MP4 has the same member set as TMT: Layout, LegacyStyle, Motion and ObjectLink.
    /// </summary>
    public IControlLayoutMP4? Layout
    {
        get => (IControlLayoutMP4?)((CGameMenuFrame)this).Layout;
        set => ((CGameMenuFrame)this).Layout = (CControlLayout?)value;
    }
    public IControlStyleMP4? LegacyStyle
    {
        get => (IControlStyleMP4?)((CGameMenuFrame)this).LegacyStyle;
        set => ((CGameMenuFrame)this).LegacyStyle = (CControlStyle?)value;
    }
    public IMotionMP4? Motion
    {
        get => (IMotionMP4?)((CGameMenuFrame)this).Motion;
        set => ((CGameMenuFrame)this).Motion = (CMotion?)value;
    }
    public IReadOnlyList<ISceneObjectLinkMP4>? ObjectLink
    {
        get => ((CGameMenuFrame)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(((CGameMenuFrame)this).GetObjectLinkInterfaceReferences, original: true, propertyName: "ObjectLink") : null;
        // Null removes the list, and otherwise a fresh NodeRefList is stored.
        set => ((CGameMenuFrame)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(value));
    }
}

public partial interface IGameMenuFrameTM2020
{
    /// <summary>
    /// TM2020 forwards only Layout, LegacyStyle and Motion in this file.
    /// </summary>
    public IControlLayoutTM2020? Layout
    {
        get => (IControlLayoutTM2020?)((CGameMenuFrame)this).Layout;
        set => ((CGameMenuFrame)this).Layout = (CControlLayout?)value;
    }
    public IControlStyleTM2020? LegacyStyle
    {
        get => (IControlStyleTM2020?)((CGameMenuFrame)this).LegacyStyle;
        set => ((CGameMenuFrame)this).LegacyStyle = (CControlStyle?)value;
    }
    /// <summary>
    /// A motion node that does not implement the TM2020 interface makes this cast throw.
    /// </summary>
    public IMotionTM2020? Motion
    {
        get => (IMotionTM2020?)((CGameMenuFrame)this).Motion;
        // Only CMotion instances or null can be stored on the frame.
        set => ((CGameMenuFrame)this).Motion = (CMotion?)value;
    }
}
