/*
 * Gives CSceneToy its class identifier and exposes its Motion and ObjectLink members through a set
 * of per-version interfaces. Every explicit property forwards to the class's one Motion or
 * ObjectLink member. A write through any interface therefore lands in the same state, and a read
 * through any other interface sees it. Motion writes accept only CMotion instances or null.
 * ObjectLink writes rebuild the stored list from interface items, and ObjectLink reads wrap the
 * current list in a new typed view. Cloning adds nothing beyond the base class copy.
 */
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Serialization;
using System.Collections.Generic;
using GBX.NET.Interfaces;
using GBX.NET.Interfaces.Scene;
using GBX.NET.Interfaces.Motion;
namespace GBX.NET.Engines.Scene;

[Node(0x0A012000)]
public partial class CSceneToy : CSceneMobil, ISceneToy
{
    /// <summary>
    /// Hides the inherited static Id so that code naming this type gets the same value as the Node
    /// attribute above.
    /// </summary>
    public static new uint Id => 0x0A012000u;

    /// <summary>
    /// The virtual lookup returns this class's Id, so a CSceneToy held as a CSceneMobil reference
    /// still reports its own identifier rather than the inherited one.
    /// </summary>
    internal override uint GetId() => Id;

    /// <summary>
    /// Only the base class copy runs here. No fields are declared in this part of the partial
    /// class, so any field added to it gets no clone step unless one is written here.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
    }

    /// <summary>
    /// Takes no arguments and does no setup, so members start at their declared defaults.
    /// </summary>
    public CSceneToy()
    {
        
    }

    #region Interface implementations
#region ISceneToyTM10
/// <summary>
/// Reading converts the stored CMotion to the interface type implicitly. Writing null clears
/// Motion. Any other value must really be a CMotion: otherwise the as-cast yields null and the ??
/// operator throws ArgumentException. A different implementation of IMotionTM10 is therefore
/// rejected rather than stored.
/// </summary>
IMotionTM10 ISceneToyTM10.Motion { get => Motion; set =>
                    Motion = value is null ? null :
                    (value as CMotion) ?? throw new global::System.ArgumentException("A GBX.NET node is required.", "value"); }

/// <summary>
/// A null backing list reads as null, not as an empty list. Otherwise each read builds a new
/// ScopedNodeList over GetObjectLinkInterfaceReferences, so two reads return distinct wrapper
/// objects. Writing null clears the list. A non-null value is converted with
/// NodeInterfaceReferences.ToNodes and replaces the stored list with a new NodeRefList instead of
/// editing the old one in place.
/// </summary>
IReadOnlyList<ISceneObjectLinkTM10> ISceneToyTM10.ObjectLink { get => ObjectLink is not null
                ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(GetObjectLinkInterfaceReferences, true, "ObjectLink")
                : null; set =>
                    ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>(value, false)); }
#endregion
#region ISceneToyTMPU
/// <summary>
/// Same rule as the TM10 pair: the setter throws unless it is given null or a CMotion.
/// </summary>
IMotionTMPU ISceneToyTMPU.Motion { get => Motion; set =>
                    Motion = value is null ? null :
                    (value as CMotion) ?? throw new global::System.ArgumentException("A GBX.NET node is required.", "value"); }

IReadOnlyList<ISceneObjectLinkTMPU> ISceneToyTMPU.ObjectLink { get => ObjectLink is not null
                ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(GetObjectLinkInterfaceReferences, true, "ObjectLink")
                : null; set =>
                    ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>(value, false)); }
#endregion
#region ISceneToyTMSX
IMotionTMSX ISceneToyTMSX.Motion { get => Motion; set =>
                    Motion = value is null ? null :
                    (value as CMotion) ?? throw new global::System.ArgumentException("A GBX.NET node is required.", "value"); }

/// <summary>
/// This read yields null when ObjectLink is null. Otherwise it returns a new ScopedNodeList typed
/// to the TMSX link interface.
/// </summary>
IReadOnlyList<ISceneObjectLinkTMSX> ISceneToyTMSX.ObjectLink { get => ObjectLink is not null
                ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(GetObjectLinkInterfaceReferences, true, "ObjectLink")
                : null; set =>
                    ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>(value, false)); }
#endregion
#region ISceneToyTMNESWC
IMotionTMNESWC ISceneToyTMNESWC.Motion { get => Motion; set =>
                    Motion = value is null ? null :
                    (value as CMotion) ?? throw new global::System.ArgumentException("A GBX.NET node is required.", "value"); }

IReadOnlyList<ISceneObjectLinkTMNESWC> ISceneToyTMNESWC.ObjectLink { get => ObjectLink is not null
                ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(GetObjectLinkInterfaceReferences, true, "ObjectLink")
                : null; set =>
                    ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>(value, false)); }
#endregion
#region ISceneToyTMU
/// <summary>
/// The TMU interface needs its own explicit implementation, yet it shares the single Motion member.
/// </summary>
IMotionTMU ISceneToyTMU.Motion { get => Motion; set =>
                    Motion = value is null ? null :
                    (value as CMotion) ?? throw new global::System.ArgumentException("A GBX.NET node is required.", "value"); }

IReadOnlyList<ISceneObjectLinkTMU> ISceneToyTMU.ObjectLink { get => ObjectLink is not null
                ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(GetObjectLinkInterfaceReferences, true, "ObjectLink")
                : null; set =>
                    ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>(value, false)); }
#endregion
#region ISceneToyVSK5
IMotionVSK5 ISceneToyVSK5.Motion { get => Motion; set =>
                    Motion = value is null ? null :
                    (value as CMotion) ?? throw new global::System.ArgumentException("A GBX.NET node is required.", "value"); }

IReadOnlyList<ISceneObjectLinkVSK5> ISceneToyVSK5.ObjectLink { get => ObjectLink is not null
                ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(GetObjectLinkInterfaceReferences, true, "ObjectLink")
                : null; set =>
                    ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>(value, false)); }
#endregion
#region ISceneToyTMF
IMotionTMF ISceneToyTMF.Motion { get => Motion; set =>
                    Motion = value is null ? null :
                    (value as CMotion) ?? throw new global::System.ArgumentException("A GBX.NET node is required.", "value"); }

/// <summary>
/// A write here replaces ObjectLink for every other interface as well.
/// </summary>
IReadOnlyList<ISceneObjectLinkTMF> ISceneToyTMF.ObjectLink { get => ObjectLink is not null
                ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(GetObjectLinkInterfaceReferences, true, "ObjectLink")
                : null; set =>
                    ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(value, false)); }
#endregion
#region ISceneToyMP3
IMotionMP3 ISceneToyMP3.Motion { get => Motion; set =>
                    Motion = value is null ? null :
                    (value as CMotion) ?? throw new global::System.ArgumentException("A GBX.NET node is required.", "value"); }

IReadOnlyList<ISceneObjectLinkMP3> ISceneToyMP3.ObjectLink { get => ObjectLink is not null
                ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(GetObjectLinkInterfaceReferences, true, "ObjectLink")
                : null; set =>
                    ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(value, false)); }
#endregion
#region ISceneToyTMT
IMotionTMT ISceneToyTMT.Motion { get => Motion; set =>
                    Motion = value is null ? null :
                    (value as CMotion) ?? throw new global::System.ArgumentException("A GBX.NET node is required.", "value"); }

/// <summary>
/// Same conversion as the other setters: null clears, and anything else becomes a new NodeRefList.
/// </summary>
IReadOnlyList<ISceneObjectLinkTMT> ISceneToyTMT.ObjectLink { get => ObjectLink is not null
                ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(GetObjectLinkInterfaceReferences, true, "ObjectLink")
                : null; set =>
                    ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(value, false)); }
#endregion
#region ISceneToyMP4
IMotionMP4 ISceneToyMP4.Motion { get => Motion; set =>
                    Motion = value is null ? null :
                    (value as CMotion) ?? throw new global::System.ArgumentException("A GBX.NET node is required.", "value"); }

IReadOnlyList<ISceneObjectLinkMP4> ISceneToyMP4.ObjectLink { get => ObjectLink is not null
                ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(GetObjectLinkInterfaceReferences, true, "ObjectLink")
                : null; set =>
                    ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(value, false)); }
#endregion
#region ISceneToyTM2020
/// <summary>
/// Only Motion is mapped for the TM2020 interface. It follows the same null-or-CMotion rule as the
/// other versions.
/// </summary>
IMotionTM2020 ISceneToyTM2020.Motion { get => Motion; set =>
                    Motion = value is null ? null :
                    (value as CMotion) ?? throw new global::System.ArgumentException("A GBX.NET node is required.", "value"); }
#endregion
    #endregion Interface implementations
}
