/*
 * Exposes a CSceneToyVehicleTrackMania node through a separate interface for each game version, so
 * callers can use version-specific interface types instead of the concrete class. Each Motion
 * implementation reads the node's own Motion directly. On write it accepts only null or a CMotion
 * and throws for any other implementation. Each ObjectLink implementation wraps the node's
 * ObjectLink in a new ScopedNodeList fed by GetObjectLinkInterfaceReferences on every read. On
 * write it turns the given interfaces back into CSceneObjectLink nodes with
 * NodeInterfaceReferences.ToNodes. The interface members hold no state of their own; all of them
 * share the node's Motion and ObjectLink.
 */
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Interfaces;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;
using System;
using System.Collections.Generic;

namespace GBX.NET.Engines.Scene;

#region FID 0x0A103000 TM 1.0

public partial class CSceneToyVehicleTrackMania : ISceneToyVehicleTrackManiaTM10
{
    /// <summary>
    /// Explicit implementation, so it is reachable only through an ISceneToyVehicleTrackManiaTM10
    /// reference, and it shares its value with every other version's Motion in this class.
    /// </summary>
    IMotionTM10? ISceneToyVehicleTrackManiaTM10.Motion
    {
        get => Motion;
        set
        {
            // A null value clears Motion without any type check; only a non-null value has to pass
            // the CMotion test below.
            if (value is null)
            {
                Motion = null;
            }
            else
            {
                // Only a CMotion can be stored, because Motion is assigned the cast result. An
                // IMotionTM10 from any other class throws before Motion is touched, so a failed
                // set leaves the old value in place.
                if (value is not CMotion motion)
                {
                    throw new ArgumentException("A GBX.NET node is required.", nameof(value));
                }

                Motion = motion;
            }
        }
    }

    /// <summary>
    /// Read access is an interface-typed list, while the node keeps its own ObjectLink as the
    /// stored value.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkTM10>? ISceneToyVehicleTrackManiaTM10.ObjectLink
    {
        // A null ObjectLink reads as null, not as an empty list. Otherwise each read builds a new
        // ScopedNodeList around GetObjectLinkInterfaceReferences, with original set to true and
        // the property name passed along, so two reads never return the same instance.
        get => ObjectLink is null
            ? null
            : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(
                GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink));
        
        // Null clears ObjectLink. A non-null list is first converted to CSceneObjectLink nodes by
        // ToNodes, and the result is wrapped by a target-typed new of ObjectLink's own type.
        set => ObjectLink = value is null
            ? null
            : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>(value));
    }
}

#endregion

#region FID 0x0A103000 TMPU

public partial class CSceneToyVehicleTrackMania : ISceneToyVehicleTrackManiaTMPU
{
    /// <summary>
    /// Same rules as the TM10 Motion: null clears, a CMotion is stored and anything else throws.
    /// </summary>
    IMotionTMPU? ISceneToyVehicleTrackManiaTMPU.Motion
    {
        get => Motion;
        set
        {
            if (value is null)
            {
                Motion = null;
            }
            else
            {
                if (value is not CMotion motion)
                {
                    // The ArgumentException names value as the offending parameter, and Motion
                    // keeps whatever it held before the call.
                    throw new ArgumentException("A GBX.NET node is required.", nameof(value));
                }

                Motion = motion;
            }
        }
    }

    IReadOnlyList<ISceneObjectLinkTMPU>? ISceneToyVehicleTrackManiaTMPU.ObjectLink
    {
        // Each call allocates a fresh wrapper typed to ISceneObjectLinkTMPU, so holding on to it
        // doesn't pin a single list object across reads.
        get => ObjectLink is null
            ? null
            : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(
                GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink));
        
        set => ObjectLink = value is null
            ? null
            : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>(value));
    }
}

#endregion

#region FID 0x0A103000 TMSX

public partial class CSceneToyVehicleTrackMania : ISceneToyVehicleTrackManiaTMSX
{
    /// <summary>
    /// Example: setting this TMSX Motion to null and then reading the TMF Motion gives null,
    /// because both read and write the one Motion property.
    /// </summary>
    IMotionTMSX? ISceneToyVehicleTrackManiaTMSX.Motion
    {
        get => Motion;
        set
        {
            if (value is null)
            {
                Motion = null;
            }
            else
            {
                // The pattern match both tests the type and binds the CMotion, so no separate cast
                // is needed before the assignment.
                if (value is not CMotion motion)
                {
                    throw new ArgumentException("A GBX.NET node is required.", nameof(value));
                }

                Motion = motion;
            }
        }
    }

    IReadOnlyList<ISceneObjectLinkTMSX>? ISceneToyVehicleTrackManiaTMSX.ObjectLink
    {
        get => ObjectLink is null
            ? null
            : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(
                GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink));
        
        // Only ToNodes sees the incoming interfaces. ObjectLink always ends up holding a new list,
        // never the caller's IReadOnlyList itself.
        set => ObjectLink = value is null
            ? null
            : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>(value));
    }
}

#endregion

#region FID 0x0A103000 TMNESWC

public partial class CSceneToyVehicleTrackMania : ISceneToyVehicleTrackManiaTMNESWC
{
    /// <summary>
    /// Getter needs no conversion: whatever CMotion the node holds is returned as IMotionTMNESWC,
    /// or null if none is set.
    /// </summary>
    IMotionTMNESWC? ISceneToyVehicleTrackManiaTMNESWC.Motion
    {
        get => Motion;
        set
        {
            if (value is null)
            {
                Motion = null;
            }
            else
            {
                if (value is not CMotion motion)
                {
                    throw new ArgumentException("A GBX.NET node is required.", nameof(value));
                }

                Motion = motion;
            }
        }
    }

    IReadOnlyList<ISceneObjectLinkTMNESWC>? ISceneToyVehicleTrackManiaTMNESWC.ObjectLink
    {
        // The null check on ObjectLink comes first, so GetObjectLinkInterfaceReferences is only
        // handed to a wrapper when a list exists.
        get => ObjectLink is null
            ? null
            : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(
                GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink));
        
        set => ObjectLink = value is null
            ? null
            : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>(value));
    }
}

#endregion

#region FID 0x0A103000 TMU

public partial class CSceneToyVehicleTrackMania : ISceneToyVehicleTrackManiaTMU
{
    /// <summary>
    /// Writing through this TMU view changes the same Motion that every other version's view
    /// returns.
    /// </summary>
    IMotionTMU? ISceneToyVehicleTrackManiaTMU.Motion
    {
        get => Motion;
        set
        {
            if (value is null)
            {
                Motion = null;
            }
            else
            {
                // Rejects interface implementations that aren't CMotion nodes, which keeps Motion
                // limited to CMotion values.
                if (value is not CMotion motion)
                {
                    throw new ArgumentException("A GBX.NET node is required.", nameof(value));
                }

                Motion = motion;
            }
        }
    }

    IReadOnlyList<ISceneObjectLinkTMU>? ISceneToyVehicleTrackManiaTMU.ObjectLink
    {
        // Reads of ISceneObjectLinkTMU elements go through the wrapper, whose element type is
        // fixed by the second type argument here.
        get => ObjectLink is null
            ? null
            : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(
                GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink));
        
        set => ObjectLink = value is null
            ? null
            : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>(value));
    }
}

#endregion

#region FID 0x0A103000 VSK5

public partial class CSceneToyVehicleTrackMania : ISceneToyVehicleTrackManiaVSK5
{
    IMotionVSK5? ISceneToyVehicleTrackManiaVSK5.Motion
    {
        get => Motion;
        // Setter logic is identical across versions; only the interface type of value differs.
        set
        {
            if (value is null)
            {
                Motion = null;
            }
            else
            {
                if (value is not CMotion motion)
                {
                    throw new ArgumentException("A GBX.NET node is required.", nameof(value));
                }

                Motion = motion;
            }
        }
    }

    /// <summary>
    /// The VSK5 view of ObjectLink reads and writes the same underlying list as every other
    /// version's view.
    /// </summary>
    IReadOnlyList<ISceneObjectLinkVSK5>? ISceneToyVehicleTrackManiaVSK5.ObjectLink
    {
        get => ObjectLink is null
            ? null
            : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(
                GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink));
        
        // Converting with ToNodes to CSceneObjectLink is what lets the assigned list be stored
        // back into ObjectLink.
        set => ObjectLink = value is null
            ? null
            : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>(value));
    }
}

#endregion

#region FID 0x0A103000 TMF

public partial class CSceneToyVehicleTrackMania : ISceneToyVehicleTrackManiaTMF
{
    IMotionTMF? ISceneToyVehicleTrackManiaTMF.Motion
    {
        get => Motion;
        // A null Motion needs no type check, so clearing always succeeds here, while a non-CMotion
        // value throws.
        set
        {
            if (value is null)
            {
                Motion = null;
            }
            else
            {
                if (value is not CMotion motion)
                {
                    throw new ArgumentException("A GBX.NET node is required.", nameof(value));
                }

                Motion = motion;
            }
        }
    }

    IReadOnlyList<ISceneObjectLinkTMF>? ISceneToyVehicleTrackManiaTMF.ObjectLink
    {
        get => ObjectLink is null
            ? null
            : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(
                GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink));
        
        // As in the other versions, null here sets ObjectLink to null rather than to an empty
        // list.
        set => ObjectLink = value is null
            ? null
            : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(value));
    }
}

#endregion

#region FID 0x0A103000 MP3

public partial class CSceneToyVehicleTrackMania : ISceneToyVehicleTrackManiaMP3
{
    IMotionMP3? ISceneToyVehicleTrackManiaMP3.Motion
    {
        get => Motion;
        // Null first, then the CMotion test, so the exception can only be raised for a non-null
        // value.
        set
        {
            if (value is null)
            {
                Motion = null;
            }
            else
            {
                if (value is not CMotion motion)
                {
                    throw new ArgumentException("A GBX.NET node is required.", nameof(value));
                }

                Motion = motion;
            }
        }
    }

    IReadOnlyList<ISceneObjectLinkMP3>? ISceneToyVehicleTrackManiaMP3.ObjectLink
    {
        // The getter returns a new ScopedNodeList for ISceneObjectLinkMP3 on every access, or null
        // when ObjectLink is unset.
        get => ObjectLink is null
            ? null
            : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(
                GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink));
        
        set => ObjectLink = value is null
            ? null
            : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(value));
    }
}

#endregion

#region FID 0x0A103000 TMT

public partial class CSceneToyVehicleTrackMania : ISceneToyVehicleTrackManiaTMT
{
    IMotionTMT? ISceneToyVehicleTrackManiaTMT.Motion
    {
        get => Motion;
        // Same three outcomes as the other versions: clear on null, store a CMotion, otherwise
        // ArgumentException.
        set
        {
            if (value is null)
            {
                Motion = null;
            }
            else
            {
                if (value is not CMotion motion)
                {
                    throw new ArgumentException("A GBX.NET node is required.", nameof(value));
                }

                Motion = motion;
            }
        }
    }

    IReadOnlyList<ISceneObjectLinkTMT>? ISceneToyVehicleTrackManiaTMT.ObjectLink
    {
        get => ObjectLink is null
            ? null
            : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(
                GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink));
        
        // The TMT list is converted to nodes before it is stored, so ObjectLink never holds
        // interface references directly.
        set => ObjectLink = value is null
            ? null
            : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(value));
    }
}

#endregion

#region FID 0x0A103000 MP4

public partial class CSceneToyVehicleTrackMania : ISceneToyVehicleTrackManiaMP4
{
    /// <summary>
    /// The MP4 Motion is another view of the shared Motion property.
    /// </summary>
    IMotionMP4? ISceneToyVehicleTrackManiaMP4.Motion
    {
        get => Motion;
        set
        {
            if (value is null)
            {
                Motion = null;
            }
            else
            {
                if (value is not CMotion motion)
                {
                    throw new ArgumentException("A GBX.NET node is required.", nameof(value));
                }

                Motion = motion;
            }
        }
    }

    IReadOnlyList<ISceneObjectLinkMP4>? ISceneToyVehicleTrackManiaMP4.ObjectLink
    {
        // Each read wraps GetObjectLinkInterfaceReferences anew, typed for MP4 link interfaces.
        get => ObjectLink is null
            ? null
            : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(
                GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink));
        
        set => ObjectLink = value is null
            ? null
            : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(value));
    }
}

#endregion

#region FID 0x0A103000 TM2020

public partial class CSceneToyVehicleTrackMania : ISceneToyVehicleTrackManiaTM2020
{
    /// <summary>
    /// The TM2020 Motion follows the same null, CMotion and throw rules as every other version
    /// above.
    /// </summary>
    IMotionTM2020? ISceneToyVehicleTrackManiaTM2020.Motion
    {
        get => Motion;
        set
        {
            if (value is null)
            {
                Motion = null;
            }
            else
            {
                if (value is not CMotion motion)
                {
                    // A foreign IMotionTM2020 implementation ends here with an ArgumentException,
                    // and Motion is left unchanged.
                    throw new ArgumentException("A GBX.NET node is required.", nameof(value));
                }

                Motion = motion;
            }
        }
    }
}

#endregion
