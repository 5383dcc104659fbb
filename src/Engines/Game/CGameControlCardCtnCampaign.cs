#pragma warning disable CS0618 // Type or member is obsolete

using System;
using System.Collections.Generic;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces;
using GBX.NET.Interfaces.Game;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Serialization;

namespace GBX.NET.Engines.Game;

/// <summary>
/// CGameControlCardCtnCampaign node (0x030D6000)
/// </summary>
public partial class CGameControlCardCtnCampaign : CGameControlCard, IClass,
    IGameControlCardCtnCampaignTM10,
    IGameControlCardCtnCampaignTMPU,
    IGameControlCardCtnCampaignTMSX,
    IGameControlCardCtnCampaignTMNESWC,
    IGameControlCardCtnCampaignTMU,
    IGameControlCardCtnCampaignVSK5,
    IGameControlCardCtnCampaignTMF,
    IGameControlCardCtnCampaignMP3,
    IGameControlCardCtnCampaignTMT,
    IGameControlCardCtnCampaignMP4,
    IGameControlCardCtnCampaignTM2020
{
    /// <summary>
    /// Hides the base class's static Id with this node's class id, so code holding this concrete
    /// type gets 0x030D6000 rather than the parent card's id.
    /// </summary>
    public static new uint Id => 0x030D6000;

    /// <summary>
    /// Returns the static Id through a virtual call, so code holding only a base reference still
    /// gets 0x030D6000 for this node.
    /// </summary>
    internal override uint GetId() => Id;

    /// <summary>
    /// Clone hook for this node; it adds nothing of its own, so a deep clone copies exactly what
    /// the base card copies.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        // Must stay first and must not be removed, because the inherited card fields are copied
        // only through this base call.
        base.DeepCloneFields(clone, context);

    }

    /// <summary>
    /// Parameterless constructor; it leaves every property at its default, so CreateScript, Layout,
    /// LegacyStyle, Motion and ObjectLink start out unset until assigned or read from data.
    /// </summary>
    public CGameControlCardCtnCampaign()
    {
    }

    /// <summary>
    /// Getter returns the concrete CreateScript directly, which compiles only because
    /// CMwCmdBlockMain implements this interface. Setter: null clears the property; otherwise `as`
    /// tries the concrete node type. An outside class that implements IMwCmdBlockMainTM10 but is
    /// not a CMwCmdBlockMain yields null, so `??` throws ArgumentException naming "value". The
    /// throw happens before the assignment, so the old value stays in place.
    /// </summary>
    IMwCmdBlockMainTM10 IGameControlCardCtnCampaignTM10.CreateScript { get => CreateScript; set => CreateScript = value is null ? null : (value as CMwCmdBlockMain) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// Same pattern for Layout: only a real CControlLayout instance, or null, is accepted.
    /// </summary>
    Interfaces.Control.IControlLayoutTM10 IGameControlCardCtnCampaignTM10.Layout { get => Layout; set => Layout = value is null ? null : (value as CControlLayout) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// LegacyStyle accepts only a CControlStyle or null. Any other implementation of the style
    /// interface raises ArgumentException and leaves the property as it was.
    /// </summary>
    Interfaces.Control.IControlStyleTM10 IGameControlCardCtnCampaignTM10.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : (value as CControlStyle) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// Motion accepts only a CMotion or null. Assigning through this view also changes Motion for
    /// every other interface view, because all of them share the single backing property.
    /// </summary>
    Interfaces.Motion.IMotionTM10 IGameControlCardCtnCampaignTM10.Motion { get => Motion; set => Motion = value is null ? null : (value as CMotion) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// The getter keeps null as null. Otherwise it builds a new ScopedNodeList around
    /// GetObjectLinkInterfaceReferences on every read, so two reads return two distinct wrapper
    /// objects over the same links. The setter does not edit the current list in place: it converts
    /// the given items with ToNodes and replaces ObjectLink with a new NodeRefList. Null in either
    /// direction means no list.
    /// </summary>
    IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTM10>? IGameControlCardCtnCampaignTM10.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTM10>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)); set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTM10>(false)); }

    
    /// <summary>
    /// The TMPU view repeats the TM10 mapping and differs only in its interface types. Its setters
    /// reject non-library implementations in the same way.
    /// </summary>
    IMwCmdBlockMainTMPU IGameControlCardCtnCampaignTMPU.CreateScript { get => CreateScript; set => CreateScript = value is null ? null : (value as CMwCmdBlockMain) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    Interfaces.Control.IControlLayoutTMPU IGameControlCardCtnCampaignTMPU.Layout { get => Layout; set => Layout = value is null ? null : (value as CControlLayout) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    Interfaces.Control.IControlStyleTMPU IGameControlCardCtnCampaignTMPU.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : (value as CControlStyle) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    Interfaces.Motion.IMotionTMPU IGameControlCardCtnCampaignTMPU.Motion { get => Motion; set => Motion = value is null ? null : (value as CMotion) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// Each view gets its own typed ScopedNodeList wrapper, but every wrapper is built from the
    /// same ObjectLink, so edits made through one wrapper appear in all the others.
    /// </summary>
    IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTMPU>? IGameControlCardCtnCampaignTMPU.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMPU>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)); set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMPU>(false)); }

    
    /// <summary>
    /// The TMSX view uses the same five-member mapping. A CreateScript assigned here is the same
    /// object returned through the TM10 or TMPU view.
    /// </summary>
    IMwCmdBlockMainTMSX IGameControlCardCtnCampaignTMSX.CreateScript { get => CreateScript; set => CreateScript = value is null ? null : (value as CMwCmdBlockMain) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    Interfaces.Control.IControlLayoutTMSX IGameControlCardCtnCampaignTMSX.Layout { get => Layout; set => Layout = value is null ? null : (value as CControlLayout) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    Interfaces.Control.IControlStyleTMSX IGameControlCardCtnCampaignTMSX.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : (value as CControlStyle) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    Interfaces.Motion.IMotionTMSX IGameControlCardCtnCampaignTMSX.Motion { get => Motion; set => Motion = value is null ? null : (value as CMotion) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTMSX>? IGameControlCardCtnCampaignTMSX.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMSX>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)); set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMSX>(false)); }

    
    /// <summary>
    /// The TMNESWC view uses the same five-member mapping onto the shared concrete properties.
    /// </summary>
    IMwCmdBlockMainTMNESWC IGameControlCardCtnCampaignTMNESWC.CreateScript { get => CreateScript; set => CreateScript = value is null ? null : (value as CMwCmdBlockMain) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    Interfaces.Control.IControlLayoutTMNESWC IGameControlCardCtnCampaignTMNESWC.Layout { get => Layout; set => Layout = value is null ? null : (value as CControlLayout) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    Interfaces.Control.IControlStyleTMNESWC IGameControlCardCtnCampaignTMNESWC.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : (value as CControlStyle) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    Interfaces.Motion.IMotionTMNESWC IGameControlCardCtnCampaignTMNESWC.Motion { get => Motion; set => Motion = value is null ? null : (value as CMotion) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTMNESWC>? IGameControlCardCtnCampaignTMNESWC.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMNESWC>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)); set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMNESWC>(false)); }

    
    /// <summary>
    /// The TMU view uses the same five-member mapping. A rejected setter value throws before any
    /// assignment, so no property is left half-updated.
    /// </summary>
    IMwCmdBlockMainTMU IGameControlCardCtnCampaignTMU.CreateScript { get => CreateScript; set => CreateScript = value is null ? null : (value as CMwCmdBlockMain) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    Interfaces.Control.IControlLayoutTMU IGameControlCardCtnCampaignTMU.Layout { get => Layout; set => Layout = value is null ? null : (value as CControlLayout) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    Interfaces.Control.IControlStyleTMU IGameControlCardCtnCampaignTMU.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : (value as CControlStyle) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    Interfaces.Motion.IMotionTMU IGameControlCardCtnCampaignTMU.Motion { get => Motion; set => Motion = value is null ? null : (value as CMotion) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTMU>? IGameControlCardCtnCampaignTMU.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMU>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)); set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMU>(false)); }

    
    /// <summary>
    /// The VSK5 view uses the same mapping. Passing null through any of these setters clears the
    /// shared property for all views.
    /// </summary>
    IMwCmdBlockMainVSK5 IGameControlCardCtnCampaignVSK5.CreateScript { get => CreateScript; set => CreateScript = value is null ? null : (value as CMwCmdBlockMain) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    Interfaces.Control.IControlLayoutVSK5 IGameControlCardCtnCampaignVSK5.Layout { get => Layout; set => Layout = value is null ? null : (value as CControlLayout) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    Interfaces.Control.IControlStyleVSK5 IGameControlCardCtnCampaignVSK5.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : (value as CControlStyle) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    Interfaces.Motion.IMotionVSK5 IGameControlCardCtnCampaignVSK5.Motion { get => Motion; set => Motion = value is null ? null : (value as CMotion) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IReadOnlyList<Interfaces.Scene.ISceneObjectLinkVSK5>? IGameControlCardCtnCampaignVSK5.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkVSK5>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)); set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkVSK5>(false)); }

    
    /// <summary>
    /// The TMF view is the last of the views that map all five members.
    /// </summary>
    IMwCmdBlockMainTMF IGameControlCardCtnCampaignTMF.CreateScript { get => CreateScript; set => CreateScript = value is null ? null : (value as CMwCmdBlockMain) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    Interfaces.Control.IControlLayoutTMF IGameControlCardCtnCampaignTMF.Layout { get => Layout; set => Layout = value is null ? null : (value as CControlLayout) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    Interfaces.Control.IControlStyleTMF IGameControlCardCtnCampaignTMF.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : (value as CControlStyle) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    Interfaces.Motion.IMotionTMF IGameControlCardCtnCampaignTMF.Motion { get => Motion; set => Motion = value is null ? null : (value as CMotion) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTMF>? IGameControlCardCtnCampaignTMF.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMF>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)); set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMF>(false)); }

    
    /// <summary>
    /// The MP3 view maps only LegacyStyle, Motion and ObjectLink here. CreateScript and Layout stay
    /// reachable on the concrete class or through other views.
    /// </summary>
    Interfaces.Control.IControlStyleMP3 IGameControlCardCtnCampaignMP3.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : (value as CControlStyle) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    Interfaces.Motion.IMotionMP3 IGameControlCardCtnCampaignMP3.Motion { get => Motion; set => Motion = value is null ? null : (value as CMotion) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// The MP3 ObjectLink setter replaces the shared list in the same way as the other views. A
    /// list set here is the one later returned, freshly wrapped, by every other view's getter.
    /// </summary>
    IReadOnlyList<Interfaces.Scene.ISceneObjectLinkMP3>? IGameControlCardCtnCampaignMP3.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkMP3>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)); set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkMP3>(false)); }

    
    /// <summary>
    /// The TMT view maps four members, Layout, LegacyStyle, Motion and ObjectLink, and leaves out
    /// CreateScript.
    /// </summary>
    Interfaces.Control.IControlLayoutTMT IGameControlCardCtnCampaignTMT.Layout { get => Layout; set => Layout = value is null ? null : (value as CControlLayout) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    Interfaces.Control.IControlStyleTMT IGameControlCardCtnCampaignTMT.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : (value as CControlStyle) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    Interfaces.Motion.IMotionTMT IGameControlCardCtnCampaignTMT.Motion { get => Motion; set => Motion = value is null ? null : (value as CMotion) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTMT>? IGameControlCardCtnCampaignTMT.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMT>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)); set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMT>(false)); }

    
    /// <summary>
    /// The MP4 view maps the same four members as TMT, with the same null-clears and
    /// wrong-type-throws rules.
    /// </summary>
    Interfaces.Control.IControlLayoutMP4 IGameControlCardCtnCampaignMP4.Layout { get => Layout; set => Layout = value is null ? null : (value as CControlLayout) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    Interfaces.Control.IControlStyleMP4 IGameControlCardCtnCampaignMP4.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : (value as CControlStyle) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    Interfaces.Motion.IMotionMP4 IGameControlCardCtnCampaignMP4.Motion { get => Motion; set => Motion = value is null ? null : (value as CMotion) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IReadOnlyList<Interfaces.Scene.ISceneObjectLinkMP4>? IGameControlCardCtnCampaignMP4.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkMP4>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)); set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(value.ToNodes<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkMP4>(false)); }

    
    /// <summary>
    /// The TM2020 view maps only Layout, LegacyStyle and Motion. Reading or replacing the links
    /// list has to go through the concrete ObjectLink property or another view.
    /// </summary>
    Interfaces.Control.IControlLayoutTM2020 IGameControlCardCtnCampaignTM2020.Layout { get => Layout; set => Layout = value is null ? null : (value as CControlLayout) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    Interfaces.Control.IControlStyleTM2020 IGameControlCardCtnCampaignTM2020.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : (value as CControlStyle) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// Like every interface setter in the class, this one accepts only the library's concrete node
    /// type, here CMotion, or null.
    /// </summary>
    Interfaces.Motion.IMotionTM2020 IGameControlCardCtnCampaignTM2020.Motion { get => Motion; set => Motion = value is null ? null : (value as CMotion) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
