/*
 * Lets one CControlEntry node be used through eleven per-game interfaces by mapping the Layout,
 * LegacyStyle, Motion and ObjectLink members written here onto the class's own properties of the
 * same names, so every view reads and writes one shared state. Getters hand the stored node back
 * typed as the interface. Setters go the other way: they accept null or an instance of the
 * concrete GBX.NET node type, and throw ArgumentException for any other implementation. ObjectLink
 * is the only member that converts data: reads wrap the stored list in a new ScopedNodeList, and
 * writes rebuild the list from the given interface items.
 */
using System;
using System.Collections.Generic;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Engines.Control;

public partial class CControlEntry : IControlEntryTM10, IControlEntryTMPU, IControlEntryTMSX, IControlEntryTMNESWC, IControlEntryTMU, IControlEntryVSK5, IControlEntryTMF, IControlEntryMP3, IControlEntryTMT, IControlEntryMP4, IControlEntryTM2020
{
    /// <summary>
    /// Explicit implementation, reachable only through an IControlEntryTM10 reference. It holds no
    /// storage and shares Layout with every other interface block in this file, so a value set here
    /// is what IControlEntryTM2020.Layout returns too.
    /// </summary>
    IControlLayoutTM10? IControlEntryTM10.Layout
    {
        // CControlLayout converts to the interface implicitly, so a null Layout reads back as null
        // with no check needed.
        get => Layout;
        // Null is tested first because `value as CControlLayout` also yields null, and the ??
        // would then throw. Traced: null clears Layout, a CControlLayout is stored as is, and any
        // other IControlLayoutTM10 implementation throws ArgumentException naming value before the
        // assignment runs, which leaves Layout unchanged.
        set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlStyleTM10? IControlEntryTM10.LegacyStyle
    {
        get => LegacyStyle;
        // Same rule for the style: only null or a CControlStyle instance can reach LegacyStyle
        // through this setter.
        set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IMotionTM10? IControlEntryTM10.Motion
    {
        get => Motion;
        // A foreign IMotionTM10 fails here rather than later, so this setter cannot place an
        // object that is not a CMotion into Motion.
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    /// <summary>
    /// The list is read-only through this view; to change links, assign a whole new list.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTM10>? IControlEntryTM10.ObjectLink
    {
        // A new ScopedNodeList wrapper is built from GetObjectLinkInterfaceReferences on each
        // read, so two reads give different objects; keep one rather than comparing them by
        // reference. A null ObjectLink reads as null, not as an empty list.
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(GetObjectLinkInterfaceReferences, true, "ObjectLink");
        // Assigning replaces the whole list; null entries in the given list are kept as null
        // entries.
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>(original: false));
    }

    /// <summary>
    /// TMPU view: the same four mappings with the TMPU interface types. Any change to the null or
    /// type rules has to be made in every block to keep the views consistent.
    /// </summary>
    IControlLayoutTMPU? IControlEntryTMPU.Layout
    {
        get => Layout;
        set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlStyleTMPU? IControlEntryTMPU.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IMotionTMPU? IControlEntryTMPU.Motion
    {
        get => Motion;
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<ISceneObjectLinkTMPU>? IControlEntryTMPU.ObjectLink
    {
        // Like the TM10 getter, this rebuilds the wrapper on each access, so reading the property
        // repeatedly, for example in a loop condition, creates a new one every time.
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(GetObjectLinkInterfaceReferences, true, "ObjectLink");
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>(original: false));
    }

    /// <summary>
    /// TMSX view. A layout assigned here is the same object later read through
    /// IControlEntryTMPU.Layout, since both forward to one property.
    /// </summary>
    IControlLayoutTMSX? IControlEntryTMSX.Layout
    {
        get => Layout;
        set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlStyleTMSX? IControlEntryTMSX.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IMotionTMSX? IControlEntryTMSX.Motion
    {
        get => Motion;
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<ISceneObjectLinkTMSX>? IControlEntryTMSX.ObjectLink
    {
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(GetObjectLinkInterfaceReferences, true, "ObjectLink");
        // ToNodes is instantiated for ISceneObjectLinkTMSX with original: false, the same argument
        // every block in this file passes.
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>(original: false));
    }

    /// <summary>
    /// TMNESWC view, identical in behaviour to the blocks above.
    /// </summary>
    IControlLayoutTMNESWC? IControlEntryTMNESWC.Layout
    {
        get => Layout;
        set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlStyleTMNESWC? IControlEntryTMNESWC.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IMotionTMNESWC? IControlEntryTMNESWC.Motion
    {
        get => Motion;
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<ISceneObjectLinkTMNESWC>? IControlEntryTMNESWC.ObjectLink
    {
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(GetObjectLinkInterfaceReferences, true, "ObjectLink");
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>(original: false));
    }

    /// <summary>
    /// TMU view with the same forwarding; only the interface types in the signatures differ.
    /// </summary>
    IControlLayoutTMU? IControlEntryTMU.Layout
    {
        get => Layout;
        set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlStyleTMU? IControlEntryTMU.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IMotionTMU? IControlEntryTMU.Motion
    {
        get => Motion;
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<ISceneObjectLinkTMU>? IControlEntryTMU.ObjectLink
    {
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(GetObjectLinkInterfaceReferences, true, "ObjectLink");
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>(original: false));
    }


    /// <summary>
    /// VSK5 view: Layout, LegacyStyle and Motion share the single stored node with all other views.
    /// </summary>
    IControlLayoutVSK5? IControlEntryVSK5.Layout
    {
        get => Layout;
        set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlStyleVSK5? IControlEntryVSK5.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IMotionVSK5? IControlEntryVSK5.Motion
    {
        get => Motion;
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<ISceneObjectLinkVSK5>? IControlEntryVSK5.ObjectLink
    {
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(GetObjectLinkInterfaceReferences, true, "ObjectLink");
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>(original: false));
    }
    /// <summary>
    /// TMF view; a Motion assigned through it must still be a CMotion, as in every other block.
    /// </summary>
    IControlLayoutTMF? IControlEntryTMF.Layout
    {
        get => Layout;
        set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlStyleTMF? IControlEntryTMF.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IMotionTMF? IControlEntryTMF.Motion
    {
        get => Motion;
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<ISceneObjectLinkTMF>? IControlEntryTMF.ObjectLink
    {
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(GetObjectLinkInterfaceReferences, true, "ObjectLink");
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(original: false));
    }
    
    /// <summary>
    /// MP3 view starts at LegacyStyle. Its style, motion and object-link members follow the same
    /// null and type rules as above.
    /// </summary>
    IControlStyleMP3? IControlEntryMP3.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IMotionMP3? IControlEntryMP3.Motion
    {
        get => Motion;
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<ISceneObjectLinkMP3>? IControlEntryMP3.ObjectLink
    {
        // Same per-read wrapper as the other ObjectLink getters, typed for ISceneObjectLinkMP3.
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(GetObjectLinkInterfaceReferences, true, "ObjectLink");
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(original: false));
    }


    /// <summary>
    /// TMT view with the same four mappings.
    /// </summary>
    IControlLayoutTMT? IControlEntryTMT.Layout
    {
        get => Layout;
        set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlStyleTMT? IControlEntryTMT.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IMotionTMT? IControlEntryTMT.Motion
    {
        get => Motion;
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<ISceneObjectLinkTMT>? IControlEntryTMT.ObjectLink
    {
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(GetObjectLinkInterfaceReferences, true, "ObjectLink");
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(original: false));
    }


    /// <summary>
    /// MP4 view; setting any of its members to null clears the shared property for every view.
    /// </summary>
    IControlLayoutMP4? IControlEntryMP4.Layout
    {
        get => Layout;
        set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlStyleMP4? IControlEntryMP4.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IMotionMP4? IControlEntryMP4.Motion
    {
        get => Motion;
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<ISceneObjectLinkMP4>? IControlEntryMP4.ObjectLink
    {
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(GetObjectLinkInterfaceReferences, true, "ObjectLink");
        set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(original: false));
    }


    /// <summary>
    /// TM2020 view covers Layout, LegacyStyle and Motion; each setter still rejects implementations
    /// other than the GBX.NET node classes.
    /// </summary>
    IControlLayoutTM2020? IControlEntryTM2020.Layout
    {
        get => Layout;
        set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IControlStyleTM2020? IControlEntryTM2020.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IMotionTM2020? IControlEntryTM2020.Motion
    {
        get => Motion;
        // Last of the forwarding setters: null clears Motion, a CMotion is stored, and anything
        // else throws ArgumentException.
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

}
