/*
 * Exposes one node class, whose class id is 0x030DD000, through a set of version-specific
 * interfaces. Each interface is implemented explicitly, so its members appear only when the object
 * is viewed through that interface. Every interface member forwards to a shared concrete property
 * (CreateScript, Layout, LegacyStyle, Motion or ObjectLink), so a value written through one
 * interface is what every other interface and the class itself then return. Getters return the
 * stored node as the interface type. Setters accept null or an instance of the matching GBX.NET
 * node class and throw ArgumentException for any other implementation. ObjectLink reads build a
 * fresh list view on each access, while ObjectLink writes replace the stored list as a whole.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces;
using GBX.NET.Serialization;
using System;
using System.Collections.Generic;
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

public partial class CGameControlCardCtnVehicle : CGameControlCard, IClass, IGameControlCardCtnVehicleTMPU, IGameControlCardCtnVehicleTMSX, IGameControlCardCtnVehicleTMNESWC, IGameControlCardCtnVehicleTMU, IGameControlCardCtnVehicleVSK5, IGameControlCardCtnVehicleTMF, IGameControlCardCtnVehicleMP3, IGameControlCardCtnVehicleTMT, IGameControlCardCtnVehicleMP4, IGameControlCardCtnVehicleTM2020, IGameControlCardCtnVehicleTM10
{
    /// <summary>
    /// The class id for this node type. The `new` modifier hides the base class's static Id, so
    /// code that names Id through a base type gets the base value; GetId is the path that reports
    /// this id polymorphically.
    /// </summary>
    public static new uint Id => 0x030DD000;

    /// <summary>
    /// This is the virtual counterpart of the static Id. A call through a reference typed as
    /// CGameControlCard or CMwNod still returns 0x030DD000 when the instance is of this class.
    /// </summary>
    internal override uint GetId() => Id;

    /// <summary>
    /// This override only delegates, so clone receives exactly what the base classes copy and
    /// nothing specific to this class.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        // The same clone and context objects are handed to the base chain, which copies the
        // inherited fields onto clone.
        base.DeepCloneFields(clone, context);
    }

    /// <summary>
    /// The parameterless constructor sets nothing, so every forwarded property starts at the
    /// default its declaration gives it.
    /// </summary>
    public CGameControlCardCtnVehicle()
    {
    }

    #region IGameControlCardCtnVehicle implementation

    #region GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleTM10

    /// <summary>
    /// The members in this region are explicit implementations, reachable only through an
    /// IGameControlCardCtnVehicleTM10 reference. Each reads or writes the same backing property
    /// that the matching member in every other region uses.
    /// </summary>
    GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTM10? GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleTM10.CreateScript
    {
        // The stored CMwCmdBlockMain converts implicitly to the interface type, so it is returned
        // as is, and null stays null.
        get => CreateScript;
        // This parses as value is null ? null : (value as CMwCmdBlockMain ?? throw ...). Null
        // clears the property and a CMwCmdBlockMain is stored. Any other implementation of the
        // interface makes `as` yield null, so the throw fires with parameter name value and the
        // property keeps its previous value.
        set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    /// <summary>
    /// Uses the same null-or-concrete rule as CreateScript, checked against CControlLayout. For
    /// example, a caller's own class that implements IControlLayoutTM10 without deriving from
    /// CControlLayout is rejected with ArgumentException.
    /// </summary>
    GBX.NET.Interfaces.Control.IControlLayoutTM10? GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleTM10.Layout
    {
        get => Layout;
        set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    /// <summary>
    /// Uses the same forwarding and rejection rule, checked against CControlStyle.
    /// </summary>
    GBX.NET.Interfaces.Control.IControlStyleTM10? GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleTM10.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    /// <summary>
    /// Motion is the one member whose getter converts with an explicit cast instead of an implicit
    /// one.
    /// </summary>
    GBX.NET.Interfaces.Motion.IMotionTM10? GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleTM10.Motion
    {
        // The explicit cast is checked at run time. If the stored object does not implement
        // IMotionTM10, the read throws InvalidCastException; a null Motion casts to null without
        // error.
        get => (GBX.NET.Interfaces.Motion.IMotionTM10?)Motion;
        // A CMotion is stored as given. Any other IMotionTM10 implementation is rejected before
        // the property changes.
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    /// <summary>
    /// Callers of this interface see the object links as a read-only list typed to the TM10 scene
    /// interface.
    /// </summary>
    IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTM10>? GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleTM10.ObjectLink
    {
        // Null stays null. Otherwise each read allocates a new ScopedNodeList over
        // CSceneObjectLink, built from GetObjectLinkInterfaceReferences with original set to true
        // and the name ObjectLink. Two reads therefore return two distinct list objects even when
        // nothing changed, so callers should not compare them by reference.
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTM10>(GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
        // The setter replaces the whole list with a new one built from the interface elements, and
        // never edits the existing list in place. original is false, and the given nodes
        // are used as they are. Null clears the list.
        set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTM10>(value, original: false));
    }

    #endregion

    #region GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleTMPU

    /// <summary>
    /// Uses the same forwarding as the TM10 region, typed to the TMPU interfaces. Because the
    /// backing properties are shared, a CreateScript set here is exactly what the TM10 view
    /// returns.
    /// </summary>
    GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMPU? GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleTMPU.CreateScript
    {
        get => CreateScript;
        // Null clears the property; any implementation other than CMwCmdBlockMain throws and
        // leaves the property unchanged.
        set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    GBX.NET.Interfaces.Control.IControlLayoutTMPU? GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleTMPU.Layout
    {
        get => Layout;
        set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    GBX.NET.Interfaces.Control.IControlStyleTMPU? GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleTMPU.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    GBX.NET.Interfaces.Motion.IMotionTMPU? GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleTMPU.Motion
    {
        // The run-time checked cast means that a Motion object without the TMPU interface fails on
        // read, not on the earlier write.
        get => (GBX.NET.Interfaces.Motion.IMotionTMPU?)Motion;
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMPU>? GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleTMPU.ObjectLink
    {
        // Each read allocates a new wrapper over the same stored links, just as in the TM10
        // region.
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMPU>(GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
        // Replaces the stored list with nodes built from the given elements, with original set to
        // false, as described for TM10.
        set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMPU>(value, original: false));
    }

    #endregion

    #region GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleTMSX

    /// <summary>
    /// Uses the same five forwarding members, typed to the TMSX interfaces, and the same backing
    /// properties as every other region.
    /// </summary>
    GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMSX? GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleTMSX.CreateScript
    {
        get => CreateScript;
        set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    GBX.NET.Interfaces.Control.IControlLayoutTMSX? GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleTMSX.Layout
    {
        get => Layout;
        set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    GBX.NET.Interfaces.Control.IControlStyleTMSX? GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleTMSX.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    GBX.NET.Interfaces.Motion.IMotionTMSX? GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleTMSX.Motion
    {
        // The checked cast throws InvalidCastException only when a non-null Motion lacks
        // IMotionTMSX.
        get => (GBX.NET.Interfaces.Motion.IMotionTMSX?)Motion;
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMSX>? GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleTMSX.ObjectLink
    {
        // Null gives null; otherwise the result is a fresh list view on every access.
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMSX>(GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
        set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMSX>(value, original: false));
    }

    #endregion

    #region GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleTMNESWC

    /// <summary>
    /// Uses the same five forwarding members, typed to the TMNESWC interfaces.
    /// </summary>
    GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMNESWC? GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleTMNESWC.CreateScript
    {
        get => CreateScript;
        set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    GBX.NET.Interfaces.Control.IControlLayoutTMNESWC? GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleTMNESWC.Layout
    {
        get => Layout;
        set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    GBX.NET.Interfaces.Control.IControlStyleTMNESWC? GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleTMNESWC.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    GBX.NET.Interfaces.Motion.IMotionTMNESWC? GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleTMNESWC.Motion
    {
        // Uses the same run-time checked cast as the other Motion getters.
        get => (GBX.NET.Interfaces.Motion.IMotionTMNESWC?)Motion;
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMNESWC>? GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleTMNESWC.ObjectLink
    {
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMNESWC>(GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
        // Null clears ObjectLink; otherwise a new list replaces the stored one as a whole.
        set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMNESWC>(value, original: false));
    }

    #endregion

    #region GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleTMU

    /// <summary>
    /// Uses the same five forwarding members, typed to the TMU interfaces.
    /// </summary>
    GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMU? GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleTMU.CreateScript
    {
        get => CreateScript;
        set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    GBX.NET.Interfaces.Control.IControlLayoutTMU? GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleTMU.Layout
    {
        get => Layout;
        set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    GBX.NET.Interfaces.Control.IControlStyleTMU? GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleTMU.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    GBX.NET.Interfaces.Motion.IMotionTMU? GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleTMU.Motion
    {
        // The read fails with InvalidCastException only when the stored Motion object does not
        // implement IMotionTMU.
        get => (GBX.NET.Interfaces.Motion.IMotionTMU?)Motion;
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMU>? GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleTMU.ObjectLink
    {
        // Each access allocates a new ScopedNodeList, so two reads do not return the same list
        // object.
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMU>(GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
        set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMU>(value, original: false));
    }

    #endregion

    #region GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleVSK5

    /// <summary>
    /// Uses the same five forwarding members, typed to the VSK5 interfaces.
    /// </summary>
    GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainVSK5? GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleVSK5.CreateScript
    {
        get => CreateScript;
        set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    GBX.NET.Interfaces.Control.IControlLayoutVSK5? GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleVSK5.Layout
    {
        get => Layout;
        set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    GBX.NET.Interfaces.Control.IControlStyleVSK5? GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleVSK5.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    GBX.NET.Interfaces.Motion.IMotionVSK5? GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleVSK5.Motion
    {
        get => (GBX.NET.Interfaces.Motion.IMotionVSK5?)Motion;
        // The concrete-type check runs before assignment, so a rejected value leaves Motion as it
        // was.
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkVSK5>? GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleVSK5.ObjectLink
    {
        // Null stays null; otherwise the result is a new read-only view over the stored links.
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkVSK5>(GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
        set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkVSK5>(value, original: false));
    }

    #endregion

    #region GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleTMF

    /// <summary>
    /// Uses the same five forwarding members, typed to the TMF interfaces. This is the last region
    /// that exposes CreateScript.
    /// </summary>
    GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMF? GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleTMF.CreateScript
    {
        get => CreateScript;
        set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    GBX.NET.Interfaces.Control.IControlLayoutTMF? GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleTMF.Layout
    {
        get => Layout;
        set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    GBX.NET.Interfaces.Control.IControlStyleTMF? GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleTMF.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    GBX.NET.Interfaces.Motion.IMotionTMF? GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleTMF.Motion
    {
        // Uses the same run-time checked cast as every other Motion getter.
        get => (GBX.NET.Interfaces.Motion.IMotionTMF?)Motion;
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMF>? GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleTMF.ObjectLink
    {
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMF>(GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
        // Replaces the whole list with one built from the given elements; null clears it.
        set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMF>(value, original: false));
    }

    #endregion

    #region GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleMP3

    /// <summary>
    /// This interface maps only LegacyStyle, Motion and ObjectLink. CreateScript and Layout cannot
    /// be reached through an IGameControlCardCtnVehicleMP3 reference, although values set through
    /// other views stay stored.
    /// </summary>
    GBX.NET.Interfaces.Control.IControlStyleMP3? GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleMP3.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    GBX.NET.Interfaces.Motion.IMotionMP3? GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleMP3.Motion
    {
        // A non-null Motion object that lacks IMotionMP3 throws InvalidCastException here.
        get => (GBX.NET.Interfaces.Motion.IMotionMP3?)Motion;
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkMP3>? GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleMP3.ObjectLink
    {
        // Each read allocates a fresh view, as in the other regions.
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkMP3>(GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
        set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkMP3>(value, original: false));
    }

    #endregion

    #region GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleTMT

    /// <summary>
    /// This interface maps Layout, LegacyStyle, Motion and ObjectLink, but not CreateScript.
    /// </summary>
    GBX.NET.Interfaces.Control.IControlLayoutTMT? GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleTMT.Layout
    {
        get => Layout;
        // Null clears Layout; a non-CControlLayout implementation throws and leaves Layout
        // unchanged.
        set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    GBX.NET.Interfaces.Control.IControlStyleTMT? GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleTMT.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    GBX.NET.Interfaces.Motion.IMotionTMT? GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleTMT.Motion
    {
        get => (GBX.NET.Interfaces.Motion.IMotionTMT?)Motion;
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMT>? GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleTMT.ObjectLink
    {
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMT>(GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
        // Replaces the stored list as a whole from the TMT elements.
        set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMT>(value, original: false));
    }

    #endregion

    #region GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleMP4

    /// <summary>
    /// This interface maps the same four members as the TMT region, typed to the MP4 interfaces,
    /// with no CreateScript.
    /// </summary>
    GBX.NET.Interfaces.Control.IControlLayoutMP4? GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleMP4.Layout
    {
        get => Layout;
        set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    GBX.NET.Interfaces.Control.IControlStyleMP4? GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleMP4.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    GBX.NET.Interfaces.Motion.IMotionMP4? GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleMP4.Motion
    {
        // The run-time checked cast fails only for a non-null Motion object without IMotionMP4.
        get => (GBX.NET.Interfaces.Motion.IMotionMP4?)Motion;
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkMP4>? GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleMP4.ObjectLink
    {
        // Null stays null; otherwise each read returns a new list view.
        get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkMP4>(GetObjectLinkInterfaceReferences, original: true, "ObjectLink");
        set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkMP4>(value, original: false));
    }

    #endregion

    #region GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleTM2020

    /// <summary>
    /// This interface maps only Layout, LegacyStyle and Motion. ObjectLink and CreateScript must be
    /// reached through the class or another interface.
    /// </summary>
    GBX.NET.Interfaces.Control.IControlLayoutTM2020? GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleTM2020.Layout
    {
        get => Layout;
        set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    GBX.NET.Interfaces.Control.IControlStyleTM2020? GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleTM2020.LegacyStyle
    {
        get => LegacyStyle;
        // Null clears LegacyStyle; any implementation other than CControlStyle throws
        // ArgumentException.
        set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    GBX.NET.Interfaces.Motion.IMotionTM2020? GBX.NET.Interfaces.Game.IGameControlCardCtnVehicleTM2020.Motion
    {
        // Uses the same checked cast as every other Motion getter, so a stored object without
        // IMotionTM2020 throws on read.
        get => (GBX.NET.Interfaces.Motion.IMotionTM2020?)Motion;
        // A CMotion is stored as given, null clears the property, and any other implementation
        // throws before the property changes.
        set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    #endregion

    #endregion
}
