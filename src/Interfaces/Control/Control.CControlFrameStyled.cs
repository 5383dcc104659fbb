/*
 * Exposes the properties of a CControlFrameStyled node through game-specific interfaces, plus a
 * generic accessor for CControlGrid. Each property is a default interface member that casts `this`
 * to the concrete node class and forwards to that class's property. The implementing object must
 * therefore be a CControlFrameStyled (or a CControlGrid for the last interface), or the cast
 * throws InvalidCastException. Getters cast the stored concrete node to the requested interface
 * type. Setters accept null, store a value that is already the concrete GBX.NET class, and throw
 * ArgumentException for any other implementation of the interface. ObjectLink getters wrap the
 * node's list in a ScopedNodeList, and ObjectLink setters rebuild a NodeRefList.
 */
using ArgumentException = System.ArgumentException;
using System.Collections.Generic;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

/// <summary>
/// Has all five members: CreateScript, Layout, LegacyStyle, Motion and ObjectLink. The TMU, VSK5
/// and TMF interfaces below repeat this shape with their own interface types.
/// </summary>
public interface IControlFrameStyledTMNESWC
{
    IMwCmdBlockMainTMNESWC? CreateScript 
    { 
        // The explicit cast to the interface is checked at run time. A null node passes through as
        // null, but a stored node that does not implement IMwCmdBlockMainTMNESWC throws
        // InvalidCastException.
        get => (IMwCmdBlockMainTMNESWC?)((CControlFrameStyled)this).CreateScript; 
        // Null clears the property, and a value that is a CMwCmdBlockMain is stored as the same
        // object. Any other class implementing the interface fails the type pattern and throws
        // ArgumentException naming "value", because the node can only hold the concrete class.
        set => ((CControlFrameStyled)this).CreateScript = value is null ? null : value is CMwCmdBlockMain n ? n : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlLayoutTMNESWC? Layout 
    { 
        get => (IControlLayoutTMNESWC?)((CControlFrameStyled)this).Layout; 
        // Layout, LegacyStyle and Motion follow the same null, unwrap or throw rule as
        // CreateScript; only the required concrete class changes.
        set => ((CControlFrameStyled)this).Layout = value is null ? null : value is CControlLayout n ? n : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTMNESWC? LegacyStyle 
    { 
        get => (IControlStyleTMNESWC?)((CControlFrameStyled)this).LegacyStyle; 
        set => ((CControlFrameStyled)this).LegacyStyle = value is null ? null : value is CControlStyle n ? n : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionTMNESWC? Motion 
    { 
        get => (IMotionTMNESWC?)((CControlFrameStyled)this).Motion; 
        set => ((CControlFrameStyled)this).Motion = value is null ? null : value is CMotion n ? n : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkTMNESWC>? ObjectLink 
    { 
        // Returns null only when the backing list is null. Otherwise each read creates a new
        // ScopedNodeList, passing a delegate rather than a list, so
        // GetObjectLinkInterfaceReferences runs only when that wrapper invokes the delegate.
        get => ((CControlFrameStyled)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(() => ((CControlFrameStyled)this).GetObjectLinkInterfaceReferences(), true, nameof(ObjectLink)) : null; 
        // Null clears the list. Otherwise ToNodes turns the interface items back into
        // CSceneObjectLink nodes, and a new NodeRefList built from them replaces the node's list.
        set => ((CControlFrameStyled)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>(value, false));
    }
}
/// <summary>
/// Same five members and conversion rules as the TMNESWC interface, typed with the TMU interfaces.
/// </summary>
public interface IControlFrameStyledTMU
{
    IMwCmdBlockMainTMU? CreateScript 
    { 
        // A stored node that does not implement IMwCmdBlockMainTMU throws InvalidCastException
        // here, even if it would satisfy a different suffix's interface.
        get => (IMwCmdBlockMainTMU?)((CControlFrameStyled)this).CreateScript; 
        set => ((CControlFrameStyled)this).CreateScript = value is null ? null : value is CMwCmdBlockMain n ? n : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlLayoutTMU? Layout 
    { 
        get => (IControlLayoutTMU?)((CControlFrameStyled)this).Layout; 
        set => ((CControlFrameStyled)this).Layout = value is null ? null : value is CControlLayout n ? n : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTMU? LegacyStyle 
    { 
        get => (IControlStyleTMU?)((CControlFrameStyled)this).LegacyStyle; 
        set => ((CControlFrameStyled)this).LegacyStyle = value is null ? null : value is CControlStyle n ? n : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionTMU? Motion 
    { 
        get => (IMotionTMU?)((CControlFrameStyled)this).Motion; 
        set => ((CControlFrameStyled)this).Motion = value is null ? null : value is CMotion n ? n : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkTMU>? ObjectLink 
    { 
        // As with the other ObjectLink getters, the ScopedNodeList is built with the TMU item
        // interface as its second type argument, so list items are exposed as ISceneObjectLinkTMU.
        get => ((CControlFrameStyled)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(() => ((CControlFrameStyled)this).GetObjectLinkInterfaceReferences(), true, nameof(ObjectLink)) : null; 
        set => ((CControlFrameStyled)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>(value, false));
    }
}
/// <summary>
/// Same five members and conversion rules as the TMNESWC interface, typed with the VSK5 interfaces.
/// </summary>
public interface IControlFrameStyledVSK5
{
    IMwCmdBlockMainVSK5? CreateScript 
    { 
        get => (IMwCmdBlockMainVSK5?)((CControlFrameStyled)this).CreateScript; 
        set => ((CControlFrameStyled)this).CreateScript = value is null ? null : value is CMwCmdBlockMain n ? n : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlLayoutVSK5? Layout 
    { 
        get => (IControlLayoutVSK5?)((CControlFrameStyled)this).Layout; 
        set => ((CControlFrameStyled)this).Layout = value is null ? null : value is CControlLayout n ? n : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleVSK5? LegacyStyle 
    { 
        get => (IControlStyleVSK5?)((CControlFrameStyled)this).LegacyStyle; 
        set => ((CControlFrameStyled)this).LegacyStyle = value is null ? null : value is CControlStyle n ? n : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionVSK5? Motion 
    { 
        get => (IMotionVSK5?)((CControlFrameStyled)this).Motion; 
        set => ((CControlFrameStyled)this).Motion = value is null ? null : value is CMotion n ? n : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkVSK5>? ObjectLink 
    { 
        get => ((CControlFrameStyled)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(() => ((CControlFrameStyled)this).GetObjectLinkInterfaceReferences(), true, nameof(ObjectLink)) : null; 
        // A null argument clears the list, as in the other setters; a non-null list is converted
        // item by item through ToNodes.
        set => ((CControlFrameStyled)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>(value, false));
    }
}
/// <summary>
/// Same five members and conversion rules as the TMNESWC interface, typed with the TMF interfaces.
/// </summary>
public interface IControlFrameStyledTMF
{
    IMwCmdBlockMainTMF? CreateScript 
    { 
        get => (IMwCmdBlockMainTMF?)((CControlFrameStyled)this).CreateScript; 
        set => ((CControlFrameStyled)this).CreateScript = value is null ? null : value is CMwCmdBlockMain n ? n : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlLayoutTMF? Layout 
    { 
        get => (IControlLayoutTMF?)((CControlFrameStyled)this).Layout; 
        set => ((CControlFrameStyled)this).Layout = value is null ? null : value is CControlLayout n ? n : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTMF? LegacyStyle 
    { 
        get => (IControlStyleTMF?)((CControlFrameStyled)this).LegacyStyle; 
        set => ((CControlFrameStyled)this).LegacyStyle = value is null ? null : value is CControlStyle n ? n : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionTMF? Motion 
    { 
        get => (IMotionTMF?)((CControlFrameStyled)this).Motion; 
        set => ((CControlFrameStyled)this).Motion = value is null ? null : value is CMotion n ? n : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkTMF>? ObjectLink 
    { 
        get => ((CControlFrameStyled)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(() => ((CControlFrameStyled)this).GetObjectLinkInterfaceReferences(), true, nameof(ObjectLink)) : null; 
        set => ((CControlFrameStyled)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(value, false));
    }
}
/// <summary>
/// Has no CreateScript or Layout member. Code holding only this interface cannot read or set them,
/// although the underlying node still has those properties.
/// </summary>
public interface IControlFrameStyledMP3
{
    IControlStyleMP3? LegacyStyle 
    { 
        get => (IControlStyleMP3?)((CControlFrameStyled)this).LegacyStyle; 
        set => ((CControlFrameStyled)this).LegacyStyle = value is null ? null : value is CControlStyle n ? n : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionMP3? Motion 
    { 
        get => (IMotionMP3?)((CControlFrameStyled)this).Motion; 
        set => ((CControlFrameStyled)this).Motion = value is null ? null : value is CMotion n ? n : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Returns null when the node has no list. An empty list still produces a wrapper, so callers
    /// should test for null before counting.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkMP3>? ObjectLink 
    { 
        get => ((CControlFrameStyled)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(() => ((CControlFrameStyled)this).GetObjectLinkInterfaceReferences(), true, nameof(ObjectLink)) : null; 
        set => ((CControlFrameStyled)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(value, false));
    }
}
/// <summary>
/// Has no CreateScript member. Layout, LegacyStyle, Motion and ObjectLink follow the same rules as
/// the interfaces above.
/// </summary>
public interface IControlFrameStyledTMT
{
    IControlLayoutTMT? Layout 
    { 
        get => (IControlLayoutTMT?)((CControlFrameStyled)this).Layout; 
        set => ((CControlFrameStyled)this).Layout = value is null ? null : value is CControlLayout n ? n : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTMT? LegacyStyle 
    { 
        get => (IControlStyleTMT?)((CControlFrameStyled)this).LegacyStyle; 
        set => ((CControlFrameStyled)this).LegacyStyle = value is null ? null : value is CControlStyle n ? n : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionTMT? Motion 
    { 
        get => (IMotionTMT?)((CControlFrameStyled)this).Motion; 
        set => ((CControlFrameStyled)this).Motion = value is null ? null : value is CMotion n ? n : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkTMT>? ObjectLink 
    { 
        get => ((CControlFrameStyled)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(() => ((CControlFrameStyled)this).GetObjectLinkInterfaceReferences(), true, nameof(ObjectLink)) : null; 
        set => ((CControlFrameStyled)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(value, false));
    }
}
/// <summary>
/// Same members as the TMT interface (no CreateScript), typed with the MP4 interfaces.
/// </summary>
public interface IControlFrameStyledMP4
{
    IControlLayoutMP4? Layout 
    { 
        get => (IControlLayoutMP4?)((CControlFrameStyled)this).Layout; 
        set => ((CControlFrameStyled)this).Layout = value is null ? null : value is CControlLayout n ? n : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleMP4? LegacyStyle 
    { 
        get => (IControlStyleMP4?)((CControlFrameStyled)this).LegacyStyle; 
        set => ((CControlFrameStyled)this).LegacyStyle = value is null ? null : value is CControlStyle n ? n : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionMP4? Motion 
    { 
        get => (IMotionMP4?)((CControlFrameStyled)this).Motion; 
        set => ((CControlFrameStyled)this).Motion = value is null ? null : value is CMotion n ? n : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<ISceneObjectLinkMP4>? ObjectLink 
    { 
        get => ((CControlFrameStyled)this).ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(() => ((CControlFrameStyled)this).GetObjectLinkInterfaceReferences(), true, nameof(ObjectLink)) : null; 
        set => ((CControlFrameStyled)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(value, false));
    }
}
/// <summary>
/// Has only Layout, LegacyStyle and Motion. There is no CreateScript or ObjectLink, so the object
/// links are not reachable through this interface.
/// </summary>
public interface IControlFrameStyledTM2020
{
    IControlLayoutTM2020? Layout 
    { 
        get => (IControlLayoutTM2020?)((CControlFrameStyled)this).Layout; 
        set => ((CControlFrameStyled)this).Layout = value is null ? null : value is CControlLayout n ? n : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTM2020? LegacyStyle 
    { 
        get => (IControlStyleTM2020?)((CControlFrameStyled)this).LegacyStyle; 
        set => ((CControlFrameStyled)this).LegacyStyle = value is null ? null : value is CControlStyle n ? n : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMotionTM2020? Motion 
    { 
        get => (IMotionTM2020?)((CControlFrameStyled)this).Motion; 
        set => ((CControlFrameStyled)this).Motion = value is null ? null : value is CMotion n ? n : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

/// <summary>
/// Hidden from editor completion lists. The layout type is a type parameter instead of a fixed
/// interface, and the constraint only requires a reference type, possibly nullable.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public interface IControlGridMembers1<T0> where T0 : class?
{
    T0? MainLayout 
    { 
        // Going through object lets the compiler accept a conversion from CControlLayout to an
        // arbitrary T0. At run time, a non-null layout that is not a T0 throws
        // InvalidCastException. The implementing object must be a CControlGrid, not a
        // CControlFrameStyled.
        get => (T0?)(object?)((CControlGrid)(object)this).MainLayout; 
        // Whatever T0 is, only a CControlLayout instance or null is accepted; any other value
        // throws ArgumentException.
        set => ((CControlGrid)(object)this).MainLayout = value is null ? null : value is CControlLayout n ? n : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
