/*
 * Exposes one node class through six versioned interface views. Each view maps CreateScript,
 * Layout, LegacyStyle, Motion and ObjectLink onto the same class properties through explicit
 * implementations. Reads go straight to those shared properties, so a change made through one view
 * is seen by every other view and by the class itself. Writes narrow the incoming interface value
 * back to the concrete node type and reject any other implementation with ArgumentException.
 * ObjectLink is the one list-shaped member: reads wrap the stored list in a ScopedNodeList view,
 * and writes convert the given list into nodes and replace the stored list.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Interfaces.TrackMania;

namespace GBX.NET.Engines.TrackMania;

public partial class CTrackManiaMatchSettingsControlGrid
    : ITrackManiaMatchSettingsControlGridTM10,
      ITrackManiaMatchSettingsControlGridTMPU,
      ITrackManiaMatchSettingsControlGridTMSX,
      ITrackManiaMatchSettingsControlGridTMNESWC,
      ITrackManiaMatchSettingsControlGridTMU,
      ITrackManiaMatchSettingsControlGridVSK5
{
    /// <summary>
    /// This is an explicit implementation, so it is visible only when the object is used as
    /// ITrackManiaMatchSettingsControlGridTM10. It shares storage with the class's own
    /// CreateScript, as do all the TM10 members below.
    /// </summary>
    GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTM10 GBX.NET.Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTM10.CreateScript
    {
        get => CreateScript;
        // The switch accepts null, which clears the property, or a CMwCmdBlockMain, which is
        // stored as that same instance. Any other implementer of the interface, such as a
        // user-written class, throws ArgumentException naming value and leaves the property
        // unchanged.
        set => CreateScript = value switch
        {
            null => null,
            CMwCmdBlockMain node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }
    
    /// <summary>
    /// This follows the same narrowing rule as CreateScript, with CControlLayout as the only
    /// concrete type accepted.
    /// </summary>
    GBX.NET.Interfaces.Control.IControlLayoutTM10 GBX.NET.Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTM10.Layout
    {
        get => Layout;
        set => Layout = value switch
        {
            null => null,
            CControlLayout node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }
    
    /// <summary>
    /// Through this view, only CControlStyle instances or null can be stored.
    /// </summary>
    GBX.NET.Interfaces.Control.IControlStyleTM10 GBX.NET.Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTM10.LegacyStyle
    {
        get => LegacyStyle;
        // A CControlStyle passed in is stored by reference, so later changes to that object are
        // visible through every view.
        set => LegacyStyle = value switch
        {
            null => null,
            CControlStyle node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }
    
    /// <summary>
    /// Only CMotion instances or null can be stored; the getter returns the stored node unchanged.
    /// </summary>
    GBX.NET.Interfaces.Motion.IMotionTM10 GBX.NET.Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTM10.Motion
    {
        get => Motion;
        set => Motion = value switch
        {
            null => null,
            CMotion node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }
    
    /// <summary>
    /// Unlike the single-node members, the list is not returned as stored but is viewed through the
    /// interface element type.
    /// </summary>
    IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTM10>? GBX.NET.Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTM10.ObjectLink
    {
        // This returns null when nothing is stored. Otherwise each read builds a new
        // ScopedNodeList over GetObjectLinkInterfaceReferences, passing original: true and the
        // property name, so two reads give two distinct wrapper objects over the same data.
        get => ObjectLink == null ? null : new ScopedNodeList<Scene.CSceneObjectLink,GBX.NET.Interfaces.Scene.ISceneObjectLinkTM10>(
											GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink));
        // Setting null clears the list. Otherwise NodeInterfaceReferences.ToNodes turns the
        // interface elements into CSceneObjectLink nodes, and the result goes into a new list of
        // ObjectLink's own type, which replaces the previous list rather than editing it. For
        // example, assigning a two-element list leaves ObjectLink holding a fresh list built from
        // those two elements.
        set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTM10>(value, false));
    }
    
    /// <summary>
    /// From here to the end, the TMPU, TMSX, TMNESWC, TMU and VSK5 views repeat the TM10 pattern
    /// with their own interface types, all writing to the same shared properties. For example,
    /// setting CreateScript through TMPU is visible when it is read through TM10.
    /// </summary>
    GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMPU GBX.NET.Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTMPU.CreateScript
    {
        get => CreateScript;
        set => CreateScript = value switch
        {
            null => null,
            CMwCmdBlockMain node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }
    
    GBX.NET.Interfaces.Control.IControlLayoutTMPU GBX.NET.Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTMPU.Layout
    {
        get => Layout;
        set => Layout = value switch
        {
            null => null,
            CControlLayout node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }
    
    GBX.NET.Interfaces.Control.IControlStyleTMPU GBX.NET.Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTMPU.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value switch
        {
            null => null,
            CControlStyle node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }
    
    GBX.NET.Interfaces.Motion.IMotionTMPU GBX.NET.Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTMPU.Motion
    {
        get => Motion;
        set => Motion = value switch
        {
            null => null,
            CMotion node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }
    
    /// <summary>
    /// Reading the TMPU ObjectLink builds the same kind of wrapper as the TM10 view, typed to
    /// ISceneObjectLinkTMPU elements.
    /// </summary>
    IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMPU>? GBX.NET.Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTMPU.ObjectLink
    {
        get => ObjectLink == null ? null : new ScopedNodeList<Scene.CSceneObjectLink,GBX.NET.Interfaces.Scene.ISceneObjectLinkTMPU>(
											GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink));
        set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMPU>(value, false));
    }
    
    /// <summary>
    /// In the TMSX view, setters keep the same null-or-concrete-node rule and throw
    /// ArgumentException for any other implementation.
    /// </summary>
    GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMSX GBX.NET.Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTMSX.CreateScript
    {
        get => CreateScript;
        set => CreateScript = value switch
        {
            null => null,
            CMwCmdBlockMain node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }
    
    GBX.NET.Interfaces.Control.IControlLayoutTMSX GBX.NET.Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTMSX.Layout
    {
        get => Layout;
        // Layout written through TMSX is the same property that the TM10, TMPU and other Layout
        // getters read.
        set => Layout = value switch
        {
            null => null,
            CControlLayout node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }
    
    GBX.NET.Interfaces.Control.IControlStyleTMSX GBX.NET.Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTMSX.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value switch
        {
            null => null,
            CControlStyle node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }
    
    GBX.NET.Interfaces.Motion.IMotionTMSX GBX.NET.Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTMSX.Motion
    {
        get => Motion;
        set => Motion = value switch
        {
            null => null,
            CMotion node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }
    
    /// <summary>
    /// Reading ObjectLink through TMSX after writing it through another view returns a wrapper over
    /// the list that the earlier write stored.
    /// </summary>
    IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMSX>? GBX.NET.Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTMSX.ObjectLink
    {
        get => ObjectLink == null ? null : new ScopedNodeList<Scene.CSceneObjectLink,GBX.NET.Interfaces.Scene.ISceneObjectLinkTMSX>(
											GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink));
        set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMSX>(value, false));
    }
    
    /// <summary>
    /// In the TMNESWC view, every property shares one backing property with the other views, so the
    /// last writer through any view wins.
    /// </summary>
    GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMNESWC GBX.NET.Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTMNESWC.CreateScript
    {
        get => CreateScript;
        set => CreateScript = value switch
        {
            null => null,
            CMwCmdBlockMain node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }
    
    GBX.NET.Interfaces.Control.IControlLayoutTMNESWC GBX.NET.Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTMNESWC.Layout
    {
        get => Layout;
        set => Layout = value switch
        {
            null => null,
            CControlLayout node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }
    
    GBX.NET.Interfaces.Control.IControlStyleTMNESWC GBX.NET.Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTMNESWC.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value switch
        {
            null => null,
            CControlStyle node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }
    
    GBX.NET.Interfaces.Motion.IMotionTMNESWC GBX.NET.Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTMNESWC.Motion
    {
        get => Motion;
        set => Motion = value switch
        {
            null => null,
            CMotion node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }
    
    /// <summary>
    /// This returns null for a missing list and otherwise a fresh TMNESWC-typed wrapper on each
    /// access.
    /// </summary>
    IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMNESWC>? GBX.NET.Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTMNESWC.ObjectLink
    {
        get => ObjectLink == null ? null : new ScopedNodeList<Scene.CSceneObjectLink,GBX.NET.Interfaces.Scene.ISceneObjectLinkTMNESWC>(
											GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink));
        set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMNESWC>(value, false));
    }
    
    /// <summary>
    /// The TMU view behaves the same as the other views apart from its interface types.
    /// </summary>
    GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMU GBX.NET.Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTMU.CreateScript
    {
        get => CreateScript;
        set => CreateScript = value switch
        {
            null => null,
            CMwCmdBlockMain node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }
    
    GBX.NET.Interfaces.Control.IControlLayoutTMU GBX.NET.Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTMU.Layout
    {
        get => Layout;
        set => Layout = value switch
        {
            null => null,
            CControlLayout node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }
    
    GBX.NET.Interfaces.Control.IControlStyleTMU GBX.NET.Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTMU.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value switch
        {
            null => null,
            CControlStyle node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }
    
    GBX.NET.Interfaces.Motion.IMotionTMU GBX.NET.Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTMU.Motion
    {
        get => Motion;
        set => Motion = value switch
        {
            null => null,
            CMotion node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }
    
    /// <summary>
    /// The TMU list setter converts elements with ToNodes and stores a newly constructed list, so
    /// the list object passed in is not itself kept.
    /// </summary>
    IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMU>? GBX.NET.Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridTMU.ObjectLink
    {
        get => ObjectLink == null ? null : new ScopedNodeList<Scene.CSceneObjectLink,GBX.NET.Interfaces.Scene.ISceneObjectLinkTMU>(
											GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink));
        set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMU>(value, false));
    }
    
    /// <summary>
    /// VSK5 is the last of the six views; its ArgumentException message and parameter name match
    /// those of the other views.
    /// </summary>
    GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainVSK5 GBX.NET.Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridVSK5.CreateScript
    {
        get => CreateScript;
        set => CreateScript = value switch
        {
            null => null,
            CMwCmdBlockMain node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }
    
    GBX.NET.Interfaces.Control.IControlLayoutVSK5 GBX.NET.Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridVSK5.Layout
    {
        get => Layout;
        set => Layout = value switch
        {
            null => null,
            CControlLayout node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }
    
    GBX.NET.Interfaces.Control.IControlStyleVSK5 GBX.NET.Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridVSK5.LegacyStyle
    {
        get => LegacyStyle;
        set => LegacyStyle = value switch
        {
            null => null,
            CControlStyle node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }
    
    GBX.NET.Interfaces.Motion.IMotionVSK5 GBX.NET.Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridVSK5.Motion
    {
        get => Motion;
        set => Motion = value switch
        {
            null => null,
            CMotion node => node,
            _ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
        };
    }
    
    /// <summary>
    /// Reading the VSK5 list gives null when ObjectLink is null, and otherwise a new wrapper typed
    /// to ISceneObjectLinkVSK5.
    /// </summary>
    IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkVSK5>? GBX.NET.Interfaces.TrackMania.ITrackManiaMatchSettingsControlGridVSK5.ObjectLink
    {
        get => ObjectLink == null ? null : new ScopedNodeList<Scene.CSceneObjectLink,GBX.NET.Interfaces.Scene.ISceneObjectLinkVSK5>(
											GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink));
        // As in every view, a null list clears ObjectLink, and a non-null list replaces it
        // wholesale with the nodes produced by ToNodes.
        set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkVSK5>(value, false));
    }
}
