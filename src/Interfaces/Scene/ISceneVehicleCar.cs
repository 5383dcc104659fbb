/*
 * Maps CSceneVehicleCar, CSceneVehicleCarMarksModel, CSceneVehicleCarMarksModelSub and
 * CSceneVehicleEnvironment onto per-version interfaces whose default members cast this back to the
 * concrete class. All the car interfaces read and write the same Motion and ObjectLink members of
 * one CSceneVehicleCar, so a value set through one version's view is seen through every other.
 * Single references pass through a type switch that admits only the concrete node class. Lists are
 * wrapped on read and rebuilt into a NodeRefList on write, and the Members1<T0> interfaces repeat
 * this with a caller-chosen type.
 */
namespace GBX.NET.Interfaces.Scene;

using System.ComponentModel;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Plug;

public interface ISceneVehicleCarTMU
{
    /// <summary>
    /// An object that implements ISceneVehicleCarTMU but is not a CSceneVehicleCar makes both
    /// accessors throw InvalidCastException at the first cast.
    /// </summary>
    public IMotionTMU? Motion
    {
        // The stored CMotion is cast to IMotionTMU, and a null Motion passes through the nullable
        // cast as null.
        get => (IMotionTMU?)((CSceneVehicleCar)this).Motion;
        set
        {
            var @this = (CSceneVehicleCar)this;
            // Example: assigning null clears Motion, and assigning a CMotion stores it. Assigning
            // any other IMotionTMU implementation throws ArgumentException naming value, and
            // because the throw happens inside the switch before the assignment, Motion keeps its
            // old node.
            @this.Motion = value switch
            {
                null => null,
                CMotion t => t,
                _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            };
        }
    }

    public IReadOnlyList<ISceneObjectLinkTMU>? ObjectLink
    {
        // The returned list reads the node's references through GetObjectLinkInterfaceReferences.
        // Null entries are kept, so Count is the
        // stored list's length.
        get => ((CSceneVehicleCar)this).ObjectLink is null
            ? null
            : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(((CSceneVehicleCar)this).GetObjectLinkInterfaceReferences, original: true, propertyName: nameof(ObjectLink));
        // Writing null clears ObjectLink. Otherwise NodeInterfaceReferences.ToNodes turns the
        // interface items into CSceneObjectLink nodes, and the car then holds a newly constructed
        // NodeRefList rather than the list object that was passed in.
        set => ((CSceneVehicleCar)this).ObjectLink =
            value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>(value));
    }
}

/// <summary>
/// Same shape as the TMU view but typed for VSK5. It shares the car's single Motion and ObjectLink
/// storage with the other version views.
/// </summary>
public interface ISceneVehicleCarVSK5
{
    public IMotionVSK5? Motion
    {
        get => (IMotionVSK5?)((CSceneVehicleCar)this).Motion;
        set
        {
            var @this = (CSceneVehicleCar)this;
            @this.Motion = value switch
            {
                null => null,
                CMotion t => t,
                _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            };
        }
    }

    public IReadOnlyList<ISceneObjectLinkVSK5>? ObjectLink
    {
        // Each read allocates a fresh ScopedNodeList over GetObjectLinkInterfaceReferences, so two
        // reads are never the same object, even when ObjectLink has not changed.
        get => ((CSceneVehicleCar)this).ObjectLink is null
            ? null
            : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(((CSceneVehicleCar)this).GetObjectLinkInterfaceReferences, original: true, propertyName: nameof(ObjectLink));
        // The target node type passed to ToNodes is CSceneObjectLink in every version view; only
        // the interface type argument changes.
        set => ((CSceneVehicleCar)this).ObjectLink =
            value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>(value));
    }
}

/// <summary>
/// The Motion setter's switch tests only the runtime class, so any CMotion passed as an IMotionTMF
/// is accepted and stored.
/// </summary>
public interface ISceneVehicleCarTMF
{
    public IMotionTMF? Motion
    {
        get => (IMotionTMF?)((CSceneVehicleCar)this).Motion;
        set
        {
            var @this = (CSceneVehicleCar)this;
            @this.Motion = value switch
            {
                null => null,
                CMotion t => t,
                _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            };
        }
    }

    public IReadOnlyList<ISceneObjectLinkTMF>? ObjectLink
    {
        get => ((CSceneVehicleCar)this).ObjectLink is null
            ? null
            : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(((CSceneVehicleCar)this).GetObjectLinkInterfaceReferences, original: true, propertyName: nameof(ObjectLink));
        set => ((CSceneVehicleCar)this).ObjectLink =
            value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(value));
    }
}

public interface ISceneVehicleCarMP3
{
    public IMotionMP3? Motion
    {
        get => (IMotionMP3?)((CSceneVehicleCar)this).Motion;
        set
        {
            var @this = (CSceneVehicleCar)this;
            @this.Motion = value switch
            {
                null => null,
                CMotion t => t,
                _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            };
        }
    }

    /// <summary>
    /// Assigning an empty list stores a non-null NodeRefList, which differs from assigning null;
    /// only null makes this getter return null afterwards.
    /// </summary>
    public IReadOnlyList<ISceneObjectLinkMP3>? ObjectLink
    {
        get => ((CSceneVehicleCar)this).ObjectLink is null
            ? null
            : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(((CSceneVehicleCar)this).GetObjectLinkInterfaceReferences, original: true, propertyName: nameof(ObjectLink));
        set => ((CSceneVehicleCar)this).ObjectLink =
            value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(value));
    }
}

public interface ISceneVehicleCarTMT
{
    public IMotionTMT? Motion
    {
        // The getter does no type check of its own. The cast to IMotionTMT throws
        // InvalidCastException if the stored CMotion does not implement IMotionTMT.
        get => (IMotionTMT?)((CSceneVehicleCar)this).Motion;
        set
        {
            var @this = (CSceneVehicleCar)this;
            @this.Motion = value switch
            {
                null => null,
                CMotion t => t,
                _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            };
        }
    }

    public IReadOnlyList<ISceneObjectLinkTMT>? ObjectLink
    {
        get => ((CSceneVehicleCar)this).ObjectLink is null
            ? null
            : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(((CSceneVehicleCar)this).GetObjectLinkInterfaceReferences, original: true, propertyName: nameof(ObjectLink));
        set => ((CSceneVehicleCar)this).ObjectLink =
            value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(value));
    }
}

public interface ISceneVehicleCarMP4
{
    public IMotionMP4? Motion
    {
        get => (IMotionMP4?)((CSceneVehicleCar)this).Motion;
        set
        {
            var @this = (CSceneVehicleCar)this;
            @this.Motion = value switch
            {
                null => null,
                CMotion t => t,
                _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            };
        }
    }

    public IReadOnlyList<ISceneObjectLinkMP4>? ObjectLink
    {
        get => ((CSceneVehicleCar)this).ObjectLink is null
            ? null
            : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(((CSceneVehicleCar)this).GetObjectLinkInterfaceReferences, original: true, propertyName: nameof(ObjectLink));
        set => ((CSceneVehicleCar)this).ObjectLink =
            value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(value));
    }
}

/// <summary>
/// This view has no ObjectLink member, so code holding only an ISceneVehicleCarTM2020 cannot reach
/// the car's object links through it.
/// </summary>
public interface ISceneVehicleCarTM2020
{
    public IMotionTM2020? Motion
    {
        get => (IMotionTM2020?)((CSceneVehicleCar)this).Motion;
        set
        {
            var @this = (CSceneVehicleCar)this;
            @this.Motion = value switch
            {
                null => null,
                CMotion t => t,
                _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            };
        }
    }
}

public interface ISceneVehicleCarTMNESWC
{
    public IMotionTMNESWC? Motion
    {
        get => (IMotionTMNESWC?)((CSceneVehicleCar)this).Motion;
        set
        {
            var @this = (CSceneVehicleCar)this;
            @this.Motion = value switch
            {
                null => null,
                CMotion t => t,
                _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            };
        }
    }

    public IReadOnlyList<ISceneObjectLinkTMNESWC>? ObjectLink
    {
        get => ((CSceneVehicleCar)this).ObjectLink is null
            ? null
            : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(((CSceneVehicleCar)this).GetObjectLinkInterfaceReferences, original: true, propertyName: nameof(ObjectLink));
        set => ((CSceneVehicleCar)this).ObjectLink =
            value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>(value));
    }
}

public interface ISceneVehicleCarTM10
{
    /// <summary>
    /// Reading Motion through this view and through ISceneVehicleCarTMU on the same car returns the
    /// same CMotion under two interface types.
    /// </summary>
    public IMotionTM10? Motion
    {
        get => (IMotionTM10?)((CSceneVehicleCar)this).Motion;
        set
        {
            var @this = (CSceneVehicleCar)this;
            @this.Motion = value switch
            {
                null => null,
                CMotion t => t,
                _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            };
        }
    }

    public IReadOnlyList<ISceneObjectLinkTM10>? ObjectLink
    {
        get => ((CSceneVehicleCar)this).ObjectLink is null
            ? null
            : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(((CSceneVehicleCar)this).GetObjectLinkInterfaceReferences, original: true, propertyName: nameof(ObjectLink));
        set => ((CSceneVehicleCar)this).ObjectLink =
            value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>(value));
    }
}

public interface ISceneVehicleCarTMPU
{
    public IMotionTMPU? Motion
    {
        get => (IMotionTMPU?)((CSceneVehicleCar)this).Motion;
        set
        {
            var @this = (CSceneVehicleCar)this;
            @this.Motion = value switch
            {
                null => null,
                CMotion t => t,
                _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            };
        }
    }

    public IReadOnlyList<ISceneObjectLinkTMPU>? ObjectLink
    {
        // ObjectLink is checked for null before a wrapper is built, so a null list is never
        // wrapped.
        get => ((CSceneVehicleCar)this).ObjectLink is null
            ? null
            : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(((CSceneVehicleCar)this).GetObjectLinkInterfaceReferences, original: true, propertyName: nameof(ObjectLink));
        set => ((CSceneVehicleCar)this).ObjectLink =
            value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>(value));
    }
}

public interface ISceneVehicleCarTMSX
{
    public IMotionTMSX? Motion
    {
        get => (IMotionTMSX?)((CSceneVehicleCar)this).Motion;
        set
        {
            var @this = (CSceneVehicleCar)this;
            // Example: on a car whose Motion is node M, setting M again through this view matches
            // the CMotion arm and stores the same node.
            @this.Motion = value switch
            {
                null => null,
                CMotion t => t,
                _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            };
        }
    }

    public IReadOnlyList<ISceneObjectLinkTMSX>? ObjectLink
    {
        get => ((CSceneVehicleCar)this).ObjectLink is null
            ? null
            : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(((CSceneVehicleCar)this).GetObjectLinkInterfaceReferences, original: true, propertyName: nameof(ObjectLink));
        set => ((CSceneVehicleCar)this).ObjectLink =
            value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>(value));
    }
}

/// <summary>
/// EditorBrowsable(Never) hides this generic interface from editor completion, but it stays public
/// and usable. T0 is constrained only to reference types, so its relation to
/// CSceneVehicleCarMarksModelSub is not checked at compile time.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface ISceneVehicleCarMarksModelMembers1<T0> where T0 : class
{
    public IReadOnlyList<T0>? Models
    {
        get => ((CSceneVehicleCarMarksModel)this).Models is null
            ? null
            : new ScopedNodeList<CSceneVehicleCarMarksModelSub, T0>(((CSceneVehicleCarMarksModel)this).GetModelsInterfaceReferences, original: true, propertyName: nameof(Models));
        set => ((CSceneVehicleCarMarksModel)this).Models =
            value is null ? null : new NodeRefList<CSceneVehicleCarMarksModelSub>(NodeInterfaceReferences.ToNodes<CSceneVehicleCarMarksModelSub, T0>(value));
    }
}

public interface ISceneVehicleCarMarksModel
{
    public IReadOnlyList<ISceneVehicleCarMarksModelSub>? Models
    {
        // A null Models gives null. A non-null Models is wrapped through
        // GetModelsInterfaceReferences, with a new wrapper allocated on every read as in the car's
        // ObjectLink views.
        get => ((CSceneVehicleCarMarksModel)this).Models is null
            ? null
            : new ScopedNodeList<CSceneVehicleCarMarksModelSub, ISceneVehicleCarMarksModelSub>(((CSceneVehicleCarMarksModel)this).GetModelsInterfaceReferences, original: true, propertyName: nameof(Models));
        set => ((CSceneVehicleCarMarksModel)this).Models =
            value is null ? null : new NodeRefList<CSceneVehicleCarMarksModelSub>(NodeInterfaceReferences.ToNodes<CSceneVehicleCarMarksModelSub, ISceneVehicleCarMarksModelSub>(value));
    }
}

[EditorBrowsable(EditorBrowsableState.Never)]
public interface ISceneVehicleCarMarksModelSubMembers1<T0> where T0 : class
{
    public T0? Material
    {
        // The cast through object is what lets a CPlugMaterial be returned as T0. If the stored
        // material is not a T0, the read throws InvalidCastException.
        get => (T0?)(object?)((CSceneVehicleCarMarksModelSub)this).Material;
        set
        {
            var @this = (CSceneVehicleCarMarksModelSub)this;
            @this.Material = value switch
            {
                null => null,
                CPlugMaterial t => t,
                _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            };
        }
    }
}

public interface ISceneVehicleCarMarksModelSub
{
    public IPlugMaterial? Material
    {
        get => (IPlugMaterial?)((CSceneVehicleCarMarksModelSub)this).Material;
        set
        {
            var @this = (CSceneVehicleCarMarksModelSub)this;
            // Only a CPlugMaterial is stored. An IPlugMaterial from any other implementation
            // throws ArgumentException before Material is changed.
            @this.Material = value switch
            {
                null => null,
                CPlugMaterial t => t,
                _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            };
        }
    }
}

/// <summary>
/// Generic counterpart of ISceneVehicleEnvironment, for callers that choose the material interface
/// type themselves.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface ISceneVehicleEnvironmentMembers1<T0> where T0 : class
{
    public IReadOnlyList<T0>? Materials
    {
        get => ((CSceneVehicleEnvironment)this).Materials is null
            ? null
            : new ScopedNodeList<CPlugMaterial, T0>(((CSceneVehicleEnvironment)this).GetMaterialsInterfaceReferences, original: true, propertyName: nameof(Materials));
        // ToNodes converts the T0 items into CPlugMaterial nodes before they are placed in the new
        // NodeRefList.
        set => ((CSceneVehicleEnvironment)this).Materials =
            value is null ? null : new NodeRefList<CPlugMaterial>(NodeInterfaceReferences.ToNodes<CPlugMaterial, T0>(value));
    }
}

public interface ISceneVehicleEnvironment
{
    public IReadOnlyList<IPlugMaterial>? Materials
    {
        get => ((CSceneVehicleEnvironment)this).Materials is null
            ? null
            : new ScopedNodeList<CPlugMaterial, IPlugMaterial>(((CSceneVehicleEnvironment)this).GetMaterialsInterfaceReferences, original: true, propertyName: nameof(Materials));
        // After an empty list is written, the getter returns a non-null wrapper, not null, because
        // Materials then holds an empty NodeRefList.
        set => ((CSceneVehicleEnvironment)this).Materials =
            value is null ? null : new NodeRefList<CPlugMaterial>(NodeInterfaceReferences.ToNodes<CPlugMaterial, IPlugMaterial>(value));
    }
}
