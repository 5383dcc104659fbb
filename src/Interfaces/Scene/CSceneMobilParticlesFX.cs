/*
 * Gives CSceneMobilParticlesFX nodes a family of versioned interfaces, each pairing a Motion
 * property with an ObjectLink list, except the TM2020 one, which has Motion alone. Every property
 * body casts this to CSceneMobilParticlesFX and forwards to that class's members, so on any other
 * implementing type each access throws InvalidCastException. Reads wrap stored nodes in interface
 * views. Writes turn interface values back into CMotion nodes or a NodeRefList of CSceneObjectLink
 * before storing them.
 */
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;

namespace GBX.NET.Interfaces.Scene;

#pragma warning disable CS1591

/// <summary>
/// Scene Mobil Particles FX
/// </summary>
public interface ISceneMobilParticlesFXTM10
{
    /// <summary>
    /// Reading forwards the stored CMotion through an explicit cast to IMotionTM10, which yields
    /// null when no Motion is set. Writing null clears it; a non-null value must itself be a
    /// CMotion, or ArgumentException with parameter name value is thrown before anything is stored.
    /// </summary>
    public Motion.IMotionTM10? Motion { get => (Motion.IMotionTM10?)((CSceneMobilParticlesFX)this).Motion; set => ((CSceneMobilParticlesFX)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    public IReadOnlyList<ISceneObjectLinkTM10>? ObjectLink
    {
        // A null backing list short-circuits to null. Only a non-null one gets a ScopedNodeList,
        // built anew on every read from the GetObjectLinkInterfaceReferences delegate plus
        // nameof(ObjectLink), which is the string "ObjectLink".
        get => ((CSceneMobilParticlesFX)this).ObjectLink switch
        {
            not null => new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(((CSceneMobilParticlesFX)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)),
            _ => null,
        };
        // Null clears the backing list rather than leaving an empty one. Otherwise ToNodes
        // converts the interface items with its flag set to false, and a new NodeRefList replaces
        // whatever list was stored.
        set => ((CSceneMobilParticlesFX)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>(value, false));
    }
}

/// <summary>
/// Scene Mobil Particles FX
/// </summary>
public interface ISceneMobilParticlesFXTMPU
{
    /// <summary>
    /// Same forwarding as the TM10 variant, but the getter casts to IMotionTMPU. A setter argument
    /// that implements IMotionTMPU without being a CMotion is rejected with ArgumentException.
    /// </summary>
    public Motion.IMotionTMPU? Motion { get => (Motion.IMotionTMPU?)((CSceneMobilParticlesFX)this).Motion; set => ((CSceneMobilParticlesFX)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    public IReadOnlyList<ISceneObjectLinkTMPU>? ObjectLink
    {
        // Two reads never match by reference, because each read constructs its own ScopedNodeList;
        // null is returned only when the class's ObjectLink is null.
        get => ((CSceneMobilParticlesFX)this).ObjectLink switch
        {
            not null => new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(((CSceneMobilParticlesFX)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)),
            _ => null,
        };
        // The class stores CSceneObjectLink nodes, so items are handed to ToNodes typed as
        // ISceneObjectLinkTMPU and the converted nodes go into the new NodeRefList.
        set => ((CSceneMobilParticlesFX)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>(value, false));
    }
}

/// <summary>
/// Scene Mobil Particles FX
/// </summary>
public interface ISceneMobilParticlesFXTMSX
{
    /// <summary>
    /// For the TMSX view the setter tests value is null first, so null never reaches the as-cast or
    /// the throw.
    /// </summary>
    public Motion.IMotionTMSX? Motion { get => (Motion.IMotionTMSX?)((CSceneMobilParticlesFX)this).Motion; set => ((CSceneMobilParticlesFX)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    public IReadOnlyList<ISceneObjectLinkTMSX>? ObjectLink
    {
        get => ((CSceneMobilParticlesFX)this).ObjectLink switch
        {
            not null => new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(((CSceneMobilParticlesFX)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)),
            _ => null,
        };
        // Replaces rather than edits the stored list: the previous NodeRefList is dropped in
        // favour of the one built from value.
        set => ((CSceneMobilParticlesFX)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>(value, false));
    }
}

/// <summary>
/// Scene Mobil Particles FX
/// </summary>
public interface ISceneMobilParticlesFXTMNESWC
{
    /// <summary>
    /// Motion for the TMNESWC view: a null stored Motion reads back as null, and a non-CMotion
    /// argument throws ArgumentException without touching the stored value.
    /// </summary>
    public Motion.IMotionTMNESWC? Motion { get => (Motion.IMotionTMNESWC?)((CSceneMobilParticlesFX)this).Motion; set => ((CSceneMobilParticlesFX)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    public IReadOnlyList<ISceneObjectLinkTMNESWC>? ObjectLink
    {
        get => ((CSceneMobilParticlesFX)this).ObjectLink switch
        {
            not null => new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(((CSceneMobilParticlesFX)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)),
            _ => null,
        };
        set => ((CSceneMobilParticlesFX)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>(value, false));
    }
}

/// <summary>
/// Scene Mobil Particles FX
/// </summary>
public interface ISceneMobilParticlesFXTMU
{
    /// <summary>
    /// The explicit cast to IMotionTMU is a run-time reference conversion, so a null stored Motion
    /// yields null without any check.
    /// </summary>
    public Motion.IMotionTMU? Motion { get => (Motion.IMotionTMU?)((CSceneMobilParticlesFX)this).Motion; set => ((CSceneMobilParticlesFX)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    public IReadOnlyList<ISceneObjectLinkTMU>? ObjectLink
    {
        // Every view in this file reads the same ObjectLink member of the same object, so a list
        // assigned through one interface is what the others read back.
        get => ((CSceneMobilParticlesFX)this).ObjectLink switch
        {
            not null => new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(((CSceneMobilParticlesFX)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)),
            _ => null,
        };
        set => ((CSceneMobilParticlesFX)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>(value, false));
    }
}

/// <summary>
/// Scene Mobil Particles FX
/// </summary>
public interface ISceneMobilParticlesFXVSK5
{
    /// <summary>
    /// VSK5 variant of Motion; writes through this property and through any other view of the same
    /// object reach the same stored CMotion.
    /// </summary>
    public Motion.IMotionVSK5? Motion { get => (Motion.IMotionVSK5?)((CSceneMobilParticlesFX)this).Motion; set => ((CSceneMobilParticlesFX)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    public IReadOnlyList<ISceneObjectLinkVSK5>? ObjectLink
    {
        get => ((CSceneMobilParticlesFX)this).ObjectLink switch
        {
            not null => new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(((CSceneMobilParticlesFX)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)),
            _ => null,
        };
        // Only a null assignment clears the list; an empty sequence still goes through ToNodes and
        // produces a new NodeRefList.
        set => ((CSceneMobilParticlesFX)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>(value, false));
    }
}

/// <summary>
/// Scene Mobil Particles FX
/// </summary>
public interface ISceneMobilParticlesFXTMF
{
    /// <summary>
    /// TMF variant with the same three cases: null clears Motion, a CMotion is stored, and anything
    /// else throws ArgumentException.
    /// </summary>
    public Motion.IMotionTMF? Motion { get => (Motion.IMotionTMF?)((CSceneMobilParticlesFX)this).Motion; set => ((CSceneMobilParticlesFX)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    public IReadOnlyList<ISceneObjectLinkTMF>? ObjectLink
    {
        get => ((CSceneMobilParticlesFX)this).ObjectLink switch
        {
            not null => new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(((CSceneMobilParticlesFX)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)),
            _ => null,
        };
        set => ((CSceneMobilParticlesFX)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(value, false));
    }
}

/// <summary>
/// Scene Mobil Particles FX
/// </summary>
public interface ISceneMobilParticlesFXMP3
{
    /// <summary>
    /// MP3 variant of the Motion forwarding, identical in its cast and null handling to the
    /// variants above.
    /// </summary>
    public Motion.IMotionMP3? Motion { get => (Motion.IMotionMP3?)((CSceneMobilParticlesFX)this).Motion; set => ((CSceneMobilParticlesFX)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    public IReadOnlyList<ISceneObjectLinkMP3>? ObjectLink
    {
        get => ((CSceneMobilParticlesFX)this).ObjectLink switch
        {
            not null => new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(((CSceneMobilParticlesFX)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)),
            _ => null,
        };
        set => ((CSceneMobilParticlesFX)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(value, false));
    }
}

/// <summary>
/// Scene Mobil Particles FX
/// </summary>
public interface ISceneMobilParticlesFXTMT
{
    public Motion.IMotionTMT? Motion { get => (Motion.IMotionTMT?)((CSceneMobilParticlesFX)this).Motion; set => ((CSceneMobilParticlesFX)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    public IReadOnlyList<ISceneObjectLinkTMT>? ObjectLink
    {
        get => ((CSceneMobilParticlesFX)this).ObjectLink switch
        {
            not null => new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(((CSceneMobilParticlesFX)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)),
            _ => null,
        };
        // Setter for the TMT list: null clears it, and any other value replaces the backing list
        // with a new NodeRefList.
        set => ((CSceneMobilParticlesFX)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(value, false));
    }
}

/// <summary>
/// Scene Mobil Particles FX
/// </summary>
public interface ISceneMobilParticlesFXMP4
{
    /// <summary>
    /// MP4 variant: a non-null argument must be a CMotion, or ArgumentException is thrown.
    /// </summary>
    public Motion.IMotionMP4? Motion { get => (Motion.IMotionMP4?)((CSceneMobilParticlesFX)this).Motion; set => ((CSceneMobilParticlesFX)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    public IReadOnlyList<ISceneObjectLinkMP4>? ObjectLink
    {
        get => ((CSceneMobilParticlesFX)this).ObjectLink switch
        {
            not null => new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(((CSceneMobilParticlesFX)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)),
            _ => null,
        };
        // Conversion for the MP4 list uses ToNodes typed for ISceneObjectLinkMP4, then stores a
        // new NodeRefList.
        set => ((CSceneMobilParticlesFX)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(value, false));
    }
}

/// <summary>
/// Scene Mobil Particles FX
/// </summary>
public interface ISceneMobilParticlesFXTM2020
{
    /// <summary>
    /// The TM2020 view exposes Motion only, with the same cast, null-clearing and ArgumentException
    /// rules, and offers no ObjectLink access.
    /// </summary>
    public Motion.IMotionTM2020? Motion { get => (Motion.IMotionTM2020?)((CSceneMobilParticlesFX)this).Motion; set => ((CSceneMobilParticlesFX)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
