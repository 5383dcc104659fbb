/*
 * Exposes one CControlTrackManiaBigScores node through several per-game interface views, each
 * typing the same node's members as that game's interfaces. Every default member casts `this` to
 * CControlTrackManiaBigScores and reads or writes the node's own property, so the views share the
 * node's state and hold none of their own. Getters cast the stored node to the view's interface
 * type. Setters accept only values that are real node objects and store them unchanged. ObjectLink
 * is exposed through a list wrapper rather than a copy.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

/// <summary>
/// The TMU view exposes five members: CreateScript, Layout, LegacyStyle, Motion and ObjectLink.
/// Implementing it on any type other than CControlTrackManiaBigScores or a subclass makes every
/// member throw InvalidCastException, because each one casts `this`.
/// </summary>
public interface IControlTrackManiaBigScoresTMU
{
    /// <summary>
    /// Writing through this view and reading through another view of the same node returns the same
    /// object, because only the node's CreateScript property is stored.
    /// </summary>
    public new IMwCmdBlockMainTMU? CreateScript
    {
        // A null node passes the nullable cast as null. A stored node that does not implement
        // IMwCmdBlockMainTMU makes the explicit cast throw InvalidCastException.
        get => (IMwCmdBlockMainTMU?)((CControlTrackManiaBigScores)this).CreateScript;
        // The switch keeps null as a way to clear the property. A value whose runtime type is
        // CMwCmdBlockMain, or a subclass, is stored as the same reference. Any other
        // implementation of the interface is rejected with ArgumentException naming "value", since
        // the node property can only hold concrete nodes.
        set => ((CControlTrackManiaBigScores)this).CreateScript = value switch
        {
            null => null,
            CMwCmdBlockMain obj => obj,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    /// <summary>
    /// Follows the same pattern as CreateScript. Null clears Layout, a CControlLayout instance is
    /// stored as is, and anything else throws before the node is changed.
    /// </summary>
    public new IControlLayoutTMU? Layout
    {
        get => (IControlLayoutTMU?)((CControlTrackManiaBigScores)this).Layout;
        set => ((CControlTrackManiaBigScores)this).Layout = value switch
        {
            null => null,
            CControlLayout obj => obj,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    /// <summary>
    /// LegacyStyle follows the same null, node or throw pattern, with CControlStyle as the accepted
    /// concrete type.
    /// </summary>
    public new IControlStyleTMU? LegacyStyle
    {
        get => (IControlStyleTMU?)((CControlTrackManiaBigScores)this).LegacyStyle;
        set => ((CControlTrackManiaBigScores)this).LegacyStyle = value switch
        {
            null => null,
            CControlStyle obj => obj,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    /// <summary>
    /// Motion accepts only CMotion instances or null; other interface implementations throw
    /// ArgumentException.
    /// </summary>
    public new IMotionTMU? Motion
    {
        get => (IMotionTMU?)((CControlTrackManiaBigScores)this).Motion;
        set => ((CControlTrackManiaBigScores)this).Motion = value switch
        {
            null => null,
            CMotion obj => obj,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    /// <summary>
    /// Gives a typed, read-only view of the node's ObjectLink list, element type CSceneObjectLink,
    /// with each element seen as ISceneObjectLinkTMU.
    /// </summary>
    public new IReadOnlyList<ISceneObjectLinkTMU>? ObjectLink
    {
        get
        {
            // Only null is checked, so an empty node list still yields a non-null, empty-looking
            // wrapper, and callers can tell "absent" from "empty". Each read builds a new
            // ScopedNodeList, which receives the GetObjectLinkInterfaceReferences method rather
            // than a list built here.
            return ((CControlTrackManiaBigScores)this).ObjectLink is not null
                ?
                new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(((CControlTrackManiaBigScores)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink))
                : null;
        }
        // A null value clears the node's list. Otherwise the elements are converted back to
        // CSceneObjectLink nodes by ToNodes, and a new list of the property's type is built from
        // them, so later changes to the caller's list object are not reflected in the node.
        set => ((CControlTrackManiaBigScores)this).ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>(false));
    }
}

/// <summary>
/// The VSK5 view has the same five members and behaviour as the TMU view, typed to the VSK5
/// interfaces.
/// </summary>
public interface IControlTrackManiaBigScoresVSK5
{
    public new IMwCmdBlockMainVSK5? CreateScript
    {
        get => (IMwCmdBlockMainVSK5?)((CControlTrackManiaBigScores)this).CreateScript;
        // Same guard as the TMU view: only a CMwCmdBlockMain instance or null reaches the node.
        set => ((CControlTrackManiaBigScores)this).CreateScript = value switch
        {
            null => null,
            CMwCmdBlockMain obj => obj,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    public new IControlLayoutVSK5? Layout
    {
        get => (IControlLayoutVSK5?)((CControlTrackManiaBigScores)this).Layout;
        set => ((CControlTrackManiaBigScores)this).Layout = value switch
        {
            null => null,
            CControlLayout obj => obj,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    public new IControlStyleVSK5? LegacyStyle
    {
        get => (IControlStyleVSK5?)((CControlTrackManiaBigScores)this).LegacyStyle;
        set => ((CControlTrackManiaBigScores)this).LegacyStyle = value switch
        {
            null => null,
            CControlStyle obj => obj,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    public new IMotionVSK5? Motion
    {
        get => (IMotionVSK5?)((CControlTrackManiaBigScores)this).Motion;
        set => ((CControlTrackManiaBigScores)this).Motion = value switch
        {
            null => null,
            CMotion obj => obj,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    public new IReadOnlyList<ISceneObjectLinkVSK5>? ObjectLink
    {
        get
        {
            // Returns null only when the node's list is null; otherwise a fresh wrapper over
            // GetObjectLinkInterfaceReferences is returned on each read.
            return ((CControlTrackManiaBigScores)this).ObjectLink is not null
                ?
                new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(((CControlTrackManiaBigScores)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink))
                : null;
        }
        set => ((CControlTrackManiaBigScores)this).ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>(false));
    }
}

/// <summary>
/// The TMF view repeats the five-member set with TMF interface types. Setters on all views write
/// the same underlying properties, so the last write wins.
/// </summary>
public interface IControlTrackManiaBigScoresTMF
{
    public new IMwCmdBlockMainTMF? CreateScript
    {
        get => (IMwCmdBlockMainTMF?)((CControlTrackManiaBigScores)this).CreateScript;
        set => ((CControlTrackManiaBigScores)this).CreateScript = value switch
        {
            null => null,
            CMwCmdBlockMain obj => obj,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    public new IControlLayoutTMF? Layout
    {
        get => (IControlLayoutTMF?)((CControlTrackManiaBigScores)this).Layout;
        set => ((CControlTrackManiaBigScores)this).Layout = value switch
        {
            null => null,
            CControlLayout obj => obj,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    public new IControlStyleTMF? LegacyStyle
    {
        get => (IControlStyleTMF?)((CControlTrackManiaBigScores)this).LegacyStyle;
        set => ((CControlTrackManiaBigScores)this).LegacyStyle = value switch
        {
            null => null,
            CControlStyle obj => obj,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    public new IMotionTMF? Motion
    {
        get => (IMotionTMF?)((CControlTrackManiaBigScores)this).Motion;
        set => ((CControlTrackManiaBigScores)this).Motion = value switch
        {
            null => null,
            CMotion obj => obj,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    public new IReadOnlyList<ISceneObjectLinkTMF>? ObjectLink
    {
        get
        {
            return ((CControlTrackManiaBigScores)this).ObjectLink is not null
                ?
                new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(((CControlTrackManiaBigScores)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink))
                : null;
        }
        // Converts the TMF elements with ToNodes before storing, replacing the node's whole
        // ObjectLink list rather than changing it in place.
        set => ((CControlTrackManiaBigScores)this).ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(false));
    }
}

/// <summary>
/// The MP3 view exposes only LegacyStyle, Motion and ObjectLink. CreateScript and Layout are not
/// reachable through it.
/// </summary>
public interface IControlTrackManiaBigScoresMP3
{
    public new IControlStyleMP3? LegacyStyle
    {
        get => (IControlStyleMP3?)((CControlTrackManiaBigScores)this).LegacyStyle;
        // A non-node IControlStyleMP3 throws ArgumentException, and the node's LegacyStyle keeps
        // its previous value.
        set => ((CControlTrackManiaBigScores)this).LegacyStyle = value switch
        {
            null => null,
            CControlStyle obj => obj,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    public new IMotionMP3? Motion
    {
        get => (IMotionMP3?)((CControlTrackManiaBigScores)this).Motion;
        set => ((CControlTrackManiaBigScores)this).Motion = value switch
        {
            null => null,
            CMotion obj => obj,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    public new IReadOnlyList<ISceneObjectLinkMP3>? ObjectLink
    {
        get
        {
            return ((CControlTrackManiaBigScores)this).ObjectLink is not null
                ?
                new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(((CControlTrackManiaBigScores)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink))
                : null;
        }
        set => ((CControlTrackManiaBigScores)this).ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(false));
    }
}

/// <summary>
/// The TMT view omits CreateScript and offers Layout, LegacyStyle, Motion and ObjectLink.
/// </summary>
public interface IControlTrackManiaBigScoresTMT
{
    public new IControlLayoutTMT? Layout
    {
        get => (IControlLayoutTMT?)((CControlTrackManiaBigScores)this).Layout;
        set => ((CControlTrackManiaBigScores)this).Layout = value switch
        {
            null => null,
            CControlLayout obj => obj,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    public new IControlStyleTMT? LegacyStyle
    {
        get => (IControlStyleTMT?)((CControlTrackManiaBigScores)this).LegacyStyle;
        set => ((CControlTrackManiaBigScores)this).LegacyStyle = value switch
        {
            null => null,
            CControlStyle obj => obj,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    public new IMotionTMT? Motion
    {
        get => (IMotionTMT?)((CControlTrackManiaBigScores)this).Motion;
        set => ((CControlTrackManiaBigScores)this).Motion = value switch
        {
            null => null,
            CMotion obj => obj,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    public new IReadOnlyList<ISceneObjectLinkTMT>? ObjectLink
    {
        get
        {
            // Same null check as the other views: an empty list yields an empty wrapper, and a
            // null list yields null.
            return ((CControlTrackManiaBigScores)this).ObjectLink is not null
                ?
                new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(((CControlTrackManiaBigScores)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink))
                : null;
        }
        set => ((CControlTrackManiaBigScores)this).ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(false));
    }
}

/// <summary>
/// The MP4 view has the same four members as the TMT view, typed to MP4 interfaces.
/// </summary>
public interface IControlTrackManiaBigScoresMP4
{
    public new IControlLayoutMP4? Layout
    {
        get => (IControlLayoutMP4?)((CControlTrackManiaBigScores)this).Layout;
        set => ((CControlTrackManiaBigScores)this).Layout = value switch
        {
            null => null,
            CControlLayout obj => obj,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    public new IControlStyleMP4? LegacyStyle
    {
        get => (IControlStyleMP4?)((CControlTrackManiaBigScores)this).LegacyStyle;
        set => ((CControlTrackManiaBigScores)this).LegacyStyle = value switch
        {
            null => null,
            CControlStyle obj => obj,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    public new IMotionMP4? Motion
    {
        get => (IMotionMP4?)((CControlTrackManiaBigScores)this).Motion;
        set => ((CControlTrackManiaBigScores)this).Motion = value switch
        {
            null => null,
            CMotion obj => obj,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    public new IReadOnlyList<ISceneObjectLinkMP4>? ObjectLink
    {
        get
        {
            return ((CControlTrackManiaBigScores)this).ObjectLink is not null
                ?
                new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(((CControlTrackManiaBigScores)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink))
                : null;
        }
        // Setting null clears the node's ObjectLink, which every view then reads back as null.
        set => ((CControlTrackManiaBigScores)this).ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(false));
    }
}

/// <summary>
/// The TM2020 view exposes only Layout, LegacyStyle and Motion. It has neither CreateScript nor
/// ObjectLink.
/// </summary>
public interface IControlTrackManiaBigScoresTM2020
{
    public new IControlLayoutTM2020? Layout
    {
        get => (IControlLayoutTM2020?)((CControlTrackManiaBigScores)this).Layout;
        // For example, assigning a CControlLayout stores that reference in the node, and reading
        // Layout through the TMF view afterwards returns it cast to IControlLayoutTMF.
        set => ((CControlTrackManiaBigScores)this).Layout = value switch
        {
            null => null,
            CControlLayout obj => obj,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    public new IControlStyleTM2020? LegacyStyle
    {
        get => (IControlStyleTM2020?)((CControlTrackManiaBigScores)this).LegacyStyle;
        set => ((CControlTrackManiaBigScores)this).LegacyStyle = value switch
        {
            null => null,
            CControlStyle obj => obj,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }

    /// <summary>
    /// Reading throws InvalidCastException if the stored CMotion does not implement IMotionTM2020.
    /// Writing accepts only CMotion or null.
    /// </summary>
    public new IMotionTM2020? Motion
    {
        get => (IMotionTM2020?)((CControlTrackManiaBigScores)this).Motion;
        set => ((CControlTrackManiaBigScores)this).Motion = value switch
        {
            null => null,
            CMotion obj => obj,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }
}
