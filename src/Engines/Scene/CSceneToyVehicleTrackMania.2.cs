/*
 * Gives CSceneToyVehicleTrackMania, a CSceneVehicleCar subtype, its class identifier and maps its
 * Motion and ObjectLink members onto a series of per-version interfaces. Each explicit property is
 * a thin adapter over the class's single Motion and ObjectLink members, so all interface views
 * read and write one shared state. Motion writes take only a CMotion or null. ObjectLink writes
 * swap in a rebuilt NodeRefList, and ObjectLink reads return a fresh ScopedNodeList each time. The
 * TM2020 interface maps Motion alone.
 */
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Motion;
using GBX.NET.Exceptions;
using GBX.NET.Serialization;
using System.Collections.Generic;
using GBX.NET.Interfaces;
using GBX.NET.Interfaces.Scene;
using GBX.NET.Interfaces.Motion;
namespace GBX.NET.Engines.Scene;

[Node(0x0A103000)]
public partial class CSceneToyVehicleTrackMania : CSceneVehicleCar, ISceneToyVehicleTrackMania
{
    /// <summary>
    /// The new modifier hides the static Id of the base chain. Referring to this type by name
    /// yields the value in the Node attribute, not CSceneVehicleCar's.
    /// </summary>
    public static new uint Id => 0x0A103000u;

    /// <summary>
    /// Overriding the instance lookup means a vehicle held through a CSceneVehicleCar or CMwNod
    /// reference still reports this class's identifier.
    /// </summary>
    internal override uint GetId() => Id;

    /// <summary>
    /// Cloning delegates entirely to the base classes. This part of the partial class declares no
    /// fields, so a field added here would not be copied unless it is also handled in this method.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
    }

    /// <summary>
    /// Takes no arguments and performs no initialisation of its own.
    /// </summary>
    public CSceneToyVehicleTrackMania()
    {
        
    }

    #region Interface implementations
#region ISceneToyVehicleTrackManiaTM10
/// <summary>
/// The getter hands back the stored CMotion typed as IMotionTM10. The setter passes null straight
/// through. For anything else it casts with as: a value that is not a CMotion makes the cast null,
/// the ?? operator then throws ArgumentException, and Motion keeps its previous value.
/// </summary>
IMotionTM10 ISceneToyVehicleTrackManiaTM10.Motion { get => Motion; set =>
                    Motion = value is null ? null :
                    (value as CMotion) ?? throw new global::System.ArgumentException("A GBX.NET node is required.", "value"); }

/// <summary>
/// When ObjectLink is null the property returns null rather than an empty list. Otherwise every
/// read constructs a new ScopedNodeList around GetObjectLinkInterfaceReferences. Assigning null
/// clears ObjectLink. A non-null value is passed through NodeInterfaceReferences.ToNodes and stored
/// as a new NodeRefList, replacing the previous list object.
/// </summary>
IReadOnlyList<ISceneObjectLinkTM10> ISceneToyVehicleTrackManiaTM10.ObjectLink { get => ObjectLink is not null
                ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(GetObjectLinkInterfaceReferences, true, "ObjectLink")
                : null; set =>
                    ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>(value, false)); }
#endregion
#region ISceneToyVehicleTrackManiaTMPU
IMotionTMPU ISceneToyVehicleTrackManiaTMPU.Motion { get => Motion; set =>
                    Motion = value is null ? null :
                    (value as CMotion) ?? throw new global::System.ArgumentException("A GBX.NET node is required.", "value"); }

/// <summary>
/// Same null handling as the TM10 view. A null ObjectLink reads as null, and the TMPU-typed wrapper
/// is otherwise rebuilt on each access.
/// </summary>
IReadOnlyList<ISceneObjectLinkTMPU> ISceneToyVehicleTrackManiaTMPU.ObjectLink { get => ObjectLink is not null
                ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(GetObjectLinkInterfaceReferences, true, "ObjectLink")
                : null; set =>
                    ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>(value, false)); }
#endregion
#region ISceneToyVehicleTrackManiaTMSX
IMotionTMSX ISceneToyVehicleTrackManiaTMSX.Motion { get => Motion; set =>
                    Motion = value is null ? null :
                    (value as CMotion) ?? throw new global::System.ArgumentException("A GBX.NET node is required.", "value"); }

IReadOnlyList<ISceneObjectLinkTMSX> ISceneToyVehicleTrackManiaTMSX.ObjectLink { get => ObjectLink is not null
                ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(GetObjectLinkInterfaceReferences, true, "ObjectLink")
                : null; set =>
                    ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>(value, false)); }
#endregion
#region ISceneToyVehicleTrackManiaTMNESWC
/// <summary>
/// As with every version here, Motion is shared. Setting it through TMNESWC is visible through
/// TM10, TMPU and the rest.
/// </summary>
IMotionTMNESWC ISceneToyVehicleTrackManiaTMNESWC.Motion { get => Motion; set =>
                    Motion = value is null ? null :
                    (value as CMotion) ?? throw new global::System.ArgumentException("A GBX.NET node is required.", "value"); }

IReadOnlyList<ISceneObjectLinkTMNESWC> ISceneToyVehicleTrackManiaTMNESWC.ObjectLink { get => ObjectLink is not null
                ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(GetObjectLinkInterfaceReferences, true, "ObjectLink")
                : null; set =>
                    ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>(value, false)); }
#endregion
#region ISceneToyVehicleTrackManiaTMU
IMotionTMU ISceneToyVehicleTrackManiaTMU.Motion { get => Motion; set =>
                    Motion = value is null ? null :
                    (value as CMotion) ?? throw new global::System.ArgumentException("A GBX.NET node is required.", "value"); }

/// <summary>
/// The setter rebuilds ObjectLink from the TMU-typed items, and reading it back returns a new
/// wrapper rather than the list that was assigned.
/// </summary>
IReadOnlyList<ISceneObjectLinkTMU> ISceneToyVehicleTrackManiaTMU.ObjectLink { get => ObjectLink is not null
                ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(GetObjectLinkInterfaceReferences, true, "ObjectLink")
                : null; set =>
                    ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>(value, false)); }
#endregion
#region ISceneToyVehicleTrackManiaVSK5
IMotionVSK5 ISceneToyVehicleTrackManiaVSK5.Motion { get => Motion; set =>
                    Motion = value is null ? null :
                    (value as CMotion) ?? throw new global::System.ArgumentException("A GBX.NET node is required.", "value"); }

IReadOnlyList<ISceneObjectLinkVSK5> ISceneToyVehicleTrackManiaVSK5.ObjectLink { get => ObjectLink is not null
                ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(GetObjectLinkInterfaceReferences, true, "ObjectLink")
                : null; set =>
                    ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>(value, false)); }
#endregion
#region ISceneToyVehicleTrackManiaTMF
/// <summary>
/// Rejects any non-null value that is not a CMotion, throwing ArgumentException, and leaves Motion
/// unchanged in that case.
/// </summary>
IMotionTMF ISceneToyVehicleTrackManiaTMF.Motion { get => Motion; set =>
                    Motion = value is null ? null :
                    (value as CMotion) ?? throw new global::System.ArgumentException("A GBX.NET node is required.", "value"); }

IReadOnlyList<ISceneObjectLinkTMF> ISceneToyVehicleTrackManiaTMF.ObjectLink { get => ObjectLink is not null
                ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(GetObjectLinkInterfaceReferences, true, "ObjectLink")
                : null; set =>
                    ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(value, false)); }
#endregion
#region ISceneToyVehicleTrackManiaMP3
IMotionMP3 ISceneToyVehicleTrackManiaMP3.Motion { get => Motion; set =>
                    Motion = value is null ? null :
                    (value as CMotion) ?? throw new global::System.ArgumentException("A GBX.NET node is required.", "value"); }

/// <summary>
/// The MP3 view wraps the same ObjectLink storage, so an assignment here replaces the list seen
/// through every other interface.
/// </summary>
IReadOnlyList<ISceneObjectLinkMP3> ISceneToyVehicleTrackManiaMP3.ObjectLink { get => ObjectLink is not null
                ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(GetObjectLinkInterfaceReferences, true, "ObjectLink")
                : null; set =>
                    ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(value, false)); }
#endregion
#region ISceneToyVehicleTrackManiaTMT
IMotionTMT ISceneToyVehicleTrackManiaTMT.Motion { get => Motion; set =>
                    Motion = value is null ? null :
                    (value as CMotion) ?? throw new global::System.ArgumentException("A GBX.NET node is required.", "value"); }

IReadOnlyList<ISceneObjectLinkTMT> ISceneToyVehicleTrackManiaTMT.ObjectLink { get => ObjectLink is not null
                ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(GetObjectLinkInterfaceReferences, true, "ObjectLink")
                : null; set =>
                    ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(value, false)); }
#endregion
#region ISceneToyVehicleTrackManiaMP4
/// <summary>
/// The MP4 Motion setter applies the same check: null clears Motion, and only a CMotion instance is
/// stored.
/// </summary>
IMotionMP4 ISceneToyVehicleTrackManiaMP4.Motion { get => Motion; set =>
                    Motion = value is null ? null :
                    (value as CMotion) ?? throw new global::System.ArgumentException("A GBX.NET node is required.", "value"); }

IReadOnlyList<ISceneObjectLinkMP4> ISceneToyVehicleTrackManiaMP4.ObjectLink { get => ObjectLink is not null
                ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(GetObjectLinkInterfaceReferences, true, "ObjectLink")
                : null; set =>
                    ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(value, false)); }
#endregion
#region ISceneToyVehicleTrackManiaTM2020
/// <summary>
/// The TM2020 interface is given Motion only. Its setter uses the same CMotion-or-null check as the
/// earlier versions.
/// </summary>
IMotionTM2020 ISceneToyVehicleTrackManiaTM2020.Motion { get => Motion; set =>
                    Motion = value is null ? null :
                    (value as CMotion) ?? throw new global::System.ArgumentException("A GBX.NET node is required.", "value"); }
#endregion
    #endregion Interface implementations
}
