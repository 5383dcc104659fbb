/*
 * Adds Motion, MessageHandler and ObjectLink properties to the ISceneLocation,
 * ISceneLocationCamera and ISceneMobil variant interfaces (TMPU, TMF, MP4, TM2020 and so on), each
 * typed to that variant's own interfaces and hiding the inherited member with new. Every accessor
 * is a default interface implementation that casts this to a concrete node class and reads or
 * writes that class's property, so the interfaces keep no state of their own. Getters narrow the
 * stored node to the variant interface. Setters accept null to clear the property, and otherwise
 * require an actual node object. List-valued ObjectLink getters wrap the node's references in a
 * new ScopedNodeList on each read, while setters replace the whole list.
 */
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Hms;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Plug;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;

namespace GBX.NET.Interfaces.Scene;

public partial interface ISceneLocationTMPU
{
    /// <summary>
    /// Hides the base Motion with one typed as IMotionTMPU. The same pattern repeats for every
    /// variant below, changing only the interface type and the concrete class cast to.
    /// </summary>
    new IMotionTMPU? Motion
    {
        // Casting this to CSceneLocation means the interface only works when implemented by that
        // class or a subclass; any other implementer gets an InvalidCastException. A stored null
        // casts to null. A stored CMotion that does not implement IMotionTMPU throws
        // InvalidCastException on read.
        get => (IMotionTMPU?)((CSceneLocation)this).Motion;
        // The conditional binds looser than ??, so null short-circuits to clearing Motion. Any
        // non-null value must be a CMotion instance. For example, a custom class that implements
        // IMotionTMPU but does not derive from CMotion makes as yield null, and the throw fires
        // with an ArgumentException naming value.
        set => ((CSceneLocation)this).Motion = value is null ? null : value as CMotion
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
public partial interface ISceneLocationTMSX
{
    /// <summary>
    /// Same wrapper as the TMPU one; the getter exposes the stored motion as IMotionTMSX.
    /// </summary>
    new IMotionTMSX? Motion
    {
        get => (IMotionTMSX?)((CSceneLocation)this).Motion;
        set => ((CSceneLocation)this).Motion = value is null ? null : value as CMotion
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
public partial interface ISceneLocationTMNESWC
{
    new IMotionTMNESWC? Motion
    {
        get => (IMotionTMNESWC?)((CSceneLocation)this).Motion;
        set => ((CSceneLocation)this).Motion = value is null ? null : value as CMotion
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
public partial interface ISceneLocationTMU
{
    new IMotionTMU? Motion
    {
        get => (IMotionTMU?)((CSceneLocation)this).Motion;
        set => ((CSceneLocation)this).Motion = value is null ? null : value as CMotion
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
public partial interface ISceneLocationVSK5
{
    new IMotionVSK5? Motion
    {
        get => (IMotionVSK5?)((CSceneLocation)this).Motion;
        set => ((CSceneLocation)this).Motion = value is null ? null : value as CMotion
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
public partial interface ISceneLocationTMF
{
    /// <summary>
    /// For TMF the getter exposes the stored motion as IMotionTMF. The setter still stores only
    /// CMotion instances, so an IMotionTMF value that is not a CMotion throws ArgumentException.
    /// </summary>
    new IMotionTMF? Motion
    {
        get => (IMotionTMF?)((CSceneLocation)this).Motion;
        set => ((CSceneLocation)this).Motion = value is null ? null : value as CMotion
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
public partial interface ISceneLocationMP3
{
    new IMotionMP3? Motion
    {
        get => (IMotionMP3?)((CSceneLocation)this).Motion;
        set => ((CSceneLocation)this).Motion = value is null ? null : value as CMotion
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
public partial interface ISceneLocationTMT
{
    new IMotionTMT? Motion
    {
        get => (IMotionTMT?)((CSceneLocation)this).Motion;
        set => ((CSceneLocation)this).Motion = value is null ? null : value as CMotion
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
public partial interface ISceneLocationMP4
{
    new IMotionMP4? Motion
    {
        get => (IMotionMP4?)((CSceneLocation)this).Motion;
        set => ((CSceneLocation)this).Motion = value is null ? null : value as CMotion
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
public partial interface ISceneLocationTM2020
{
    /// <summary>
    /// The TM2020 view of a location's motion, backed by the same CSceneLocation.Motion that every
    /// other variant reads and writes. Assigning through one variant therefore changes what all the
    /// other variants see.
    /// </summary>
    new IMotionTM2020? Motion
    {
        get => (IMotionTM2020?)((CSceneLocation)this).Motion;
        set => ((CSceneLocation)this).Motion = value is null ? null : value as CMotion
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
public partial interface ISceneLocationCameraTM10
{
    /// <summary>
    /// Camera variants, starting with TM10, repeat the location pattern against
    /// CSceneLocationCamera instead of CSceneLocation.
    /// </summary>
    new IMotionTM10? Motion
    {
        // This fails with InvalidCastException unless the implementer is a CSceneLocationCamera
        // and its stored motion, when non-null, implements IMotionTM10.
        get => (IMotionTM10?)((CSceneLocationCamera)this).Motion;
        set => ((CSceneLocationCamera)this).Motion = value is null ? null : value as CMotion
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
public partial interface ISceneLocationCameraTMPU
{
    new IMotionTMPU? Motion
    {
        get => (IMotionTMPU?)((CSceneLocationCamera)this).Motion;
        set => ((CSceneLocationCamera)this).Motion = value is null ? null : value as CMotion
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
public partial interface ISceneLocationCameraTMSX
{
    new IMotionTMSX? Motion
    {
        get => (IMotionTMSX?)((CSceneLocationCamera)this).Motion;
        set => ((CSceneLocationCamera)this).Motion = value is null ? null : value as CMotion
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
public partial interface ISceneLocationCameraTMNESWC
{
    new IMotionTMNESWC? Motion
    {
        get => (IMotionTMNESWC?)((CSceneLocationCamera)this).Motion;
        set => ((CSceneLocationCamera)this).Motion = value is null ? null : value as CMotion
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
public partial interface ISceneLocationCameraTMU
{
    new IMotionTMU? Motion
    {
        get => (IMotionTMU?)((CSceneLocationCamera)this).Motion;
        set => ((CSceneLocationCamera)this).Motion = value is null ? null : value as CMotion
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
public partial interface ISceneLocationCameraVSK5
{
    new IMotionVSK5? Motion
    {
        get => (IMotionVSK5?)((CSceneLocationCamera)this).Motion;
        set => ((CSceneLocationCamera)this).Motion = value is null ? null : value as CMotion
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
public partial interface ISceneLocationCameraTMF
{
    new IMotionTMF? Motion
    {
        get => (IMotionTMF?)((CSceneLocationCamera)this).Motion;
        set => ((CSceneLocationCamera)this).Motion = value is null ? null : value as CMotion
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
public partial interface ISceneLocationCameraMP3
{
    new IMotionMP3? Motion
    {
        get => (IMotionMP3?)((CSceneLocationCamera)this).Motion;
        set => ((CSceneLocationCamera)this).Motion = value is null ? null : value as CMotion
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
public partial interface ISceneLocationCameraTMT
{
    new IMotionTMT? Motion
    {
        get => (IMotionTMT?)((CSceneLocationCamera)this).Motion;
        set => ((CSceneLocationCamera)this).Motion = value is null ? null : value as CMotion
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
public partial interface ISceneLocationCameraMP4
{
    new IMotionMP4? Motion
    {
        get => (IMotionMP4?)((CSceneLocationCamera)this).Motion;
        set => ((CSceneLocationCamera)this).Motion = value is null ? null : value as CMotion
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
public partial interface ISceneLocationCameraTM2020
{
    /// <summary>
    /// Last camera variant. Writes land on CSceneLocationCamera.Motion and follow the same rule:
    /// null clears it, and anything that is not a CMotion throws.
    /// </summary>
    new IMotionTM2020? Motion
    {
        get => (IMotionTM2020?)((CSceneLocationCamera)this).Motion;
        set => ((CSceneLocationCamera)this).Motion = value is null ? null : value as CMotion
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public partial interface ISceneMobilMembers1<T0> where T0 : class
{
    new T0? MessageHandler
    {
        // The detour through object lets the compiler accept a cast from the concrete
        // CSceneMessageHandler to the type parameter T0. At runtime the cast throws
        // InvalidCastException if the stored handler is not a T0; null passes through as null.
        get => (T0?)(object?)((CSceneMobil)this).MessageHandler;
        // Only a CSceneMessageHandler instance can be stored. A T0 of any other runtime type
        // raises ArgumentException, and null clears the handler.
        set => ((CSceneMobil)this).MessageHandler = value is null ? null : value as CSceneMessageHandler
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public partial interface ISceneMobilMembers2<T0> where T0 : class
{
    /// <summary>
    /// Generic form of ObjectLink that exposes the mobil's links as a read-only list of T0.
    /// </summary>
    new IReadOnlyList<T0>? ObjectLink
    {
        // A null underlying list yields null; otherwise each read builds a new ScopedNodeList from
        // the GetObjectLinkInterfaceReferences method group. Two reads therefore return different
        // wrapper objects over the same node data.
        get => ((CSceneMobil)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, T0>(((CSceneMobil)this).GetObjectLinkInterfaceReferences, true, "ObjectLink") : null;
        // original is false, and the items are not all required to share one concrete node
        // type; each item is still converted to a CSceneObjectLink by ToNodes.
        set => ((CSceneMobil)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, T0>(value, original: false));
    }
}
public partial interface ISceneMobil
{
    /// <summary>
    /// Non-generic ObjectLink for ISceneMobil, exposing the links as ISceneObjectLink.
    /// </summary>
    new IReadOnlyList<ISceneObjectLink>? ObjectLink
    {
        // The getter checks for null and then wraps, exactly like the generic version, with the
        // element type fixed to ISceneObjectLink.
        get => ((CSceneMobil)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLink>(((CSceneMobil)this).GetObjectLinkInterfaceReferences, true, "ObjectLink") : null;
        // The setter does not edit the existing list in place; it builds a new NodeRefList from
        // ToNodes and assigns it, so earlier wrappers no longer describe what is stored.
        set => ((CSceneMobil)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLink>(value, original: false));
    }
}
public partial interface ISceneMobilTM10
{
    /// <summary>
    /// Mobil variants, starting with TM10, redeclare Motion against CSceneMobil with the same
    /// null-clears, non-node-throws setter.
    /// </summary>
    new IMotionTM10? Motion
    {
        get => (IMotionTM10?)((CSceneMobil)this).Motion;
        set => ((CSceneMobil)this).Motion = value is null ? null : value as CMotion
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
public partial interface ISceneMobilTMPU
{
    new IMotionTMPU? Motion
    {
        get => (IMotionTMPU?)((CSceneMobil)this).Motion;
        set => ((CSceneMobil)this).Motion = value is null ? null : value as CMotion
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
public partial interface ISceneMobilTMSX
{
    new IMotionTMSX? Motion
    {
        get => (IMotionTMSX?)((CSceneMobil)this).Motion;
        set => ((CSceneMobil)this).Motion = value is null ? null : value as CMotion
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
public partial interface ISceneMobilTMNESWC
{
    new IMotionTMNESWC? Motion
    {
        get => (IMotionTMNESWC?)((CSceneMobil)this).Motion;
        set => ((CSceneMobil)this).Motion = value is null ? null : value as CMotion
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
public partial interface ISceneMobilTMU
{
    new IMotionTMU? Motion
    {
        get => (IMotionTMU?)((CSceneMobil)this).Motion;
        set => ((CSceneMobil)this).Motion = value is null ? null : value as CMotion
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
public partial interface ISceneMobilVSK5
{
    new IMotionVSK5? Motion
    {
        get => (IMotionVSK5?)((CSceneMobil)this).Motion;
        set => ((CSceneMobil)this).Motion = value is null ? null : value as CMotion
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
public partial interface ISceneMobilTMF
{
    new IMotionTMF? Motion
    {
        get => (IMotionTMF?)((CSceneMobil)this).Motion;
        set => ((CSceneMobil)this).Motion = value is null ? null : value as CMotion
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
public partial interface ISceneMobilMP3
{
    new IMotionMP3? Motion
    {
        get => (IMotionMP3?)((CSceneMobil)this).Motion;
        set => ((CSceneMobil)this).Motion = value is null ? null : value as CMotion
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
public partial interface ISceneMobilTMT
{
    new IMotionTMT? Motion
    {
        get => (IMotionTMT?)((CSceneMobil)this).Motion;
        set => ((CSceneMobil)this).Motion = value is null ? null : value as CMotion
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
public partial interface ISceneMobilMP4
{
    new IMotionMP4? Motion
    {
        get => (IMotionMP4?)((CSceneMobil)this).Motion;
        set => ((CSceneMobil)this).Motion = value is null ? null : value as CMotion
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
public partial interface ISceneMobilTM2020
{
    /// <summary>
    /// Last plain mobil variant; reads return the stored motion as IMotionTM2020, and writes store
    /// only CMotion instances.
    /// </summary>
    new IMotionTM2020? Motion
    {
        get => (IMotionTM2020?)((CSceneMobil)this).Motion;
        set => ((CSceneMobil)this).Motion = value is null ? null : value as CMotion
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
public partial interface ISceneMobilCharVisTM10
{
    /// <summary>
    /// CSceneMobilCharVis has its own Motion, so this TM10 view casts this to that class rather
    /// than to CSceneMobil.
    /// </summary>
    new IMotionTM10? Motion
    {
        get => (IMotionTM10?)((CSceneMobilCharVis)this).Motion;
        set => ((CSceneMobilCharVis)this).Motion = value is null ? null : value as CMotion
            ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    /// <summary>
    /// Typed as a list of ISceneObjectLinkTM10 so callers of this variant see variant-specific link
    /// interfaces.
    /// </summary>
    new IReadOnlyList<ISceneObjectLinkTM10>? ObjectLink
    {
        // A null list on CSceneMobilCharVis gives null; otherwise a new ScopedNodeList over
        // GetObjectLinkInterfaceReferences is created on each read.
        get => ((CSceneMobilCharVis)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(((CSceneMobilCharVis)this).GetObjectLinkInterfaceReferences, true, "ObjectLink") : null;
        // The setter hands ToNodes the items with original set to false and assigns the result as
        // a new NodeRefList. Null clears ObjectLink.
        set => ((CSceneMobilCharVis)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>(value, original: false));
    }
}
